// Replacement for OCasToDotNet: StepBasic.ProductOrFormationOrDefinition, the select of a product, a formation or a definition.
#include "StepOcx.hxx"
#include <StepBasic_Product.hxx>
#include <StepBasic_ProductDefinition.hxx>
#include <StepBasic_ProductDefinitionFormation.hxx>
#include <StepBasic_ProductOrFormationOrDefinition.hxx>
#define C StepBasic_ProductOrFormationOrDefinition

X_SELECT(C, "StepBasic.ProductOrFormationOrDefinition")
X_SGETH(C, Product, 2)
X_SGETH(C, ProductDefinitionFormation, 3)
X_SGETH(C, ProductDefinition, 4)
