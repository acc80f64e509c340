// Replacement for OCasToDotNet: StepBasic.ProductType, the product-related category of a product.
#include "StepOcx.hxx"
#include <StepBasic_ProductType.hxx>

X_NEW(StepBasic_ProductType, 0)
