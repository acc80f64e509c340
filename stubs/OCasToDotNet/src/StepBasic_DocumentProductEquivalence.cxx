// Replacement for OCasToDotNet: StepBasic.DocumentProductEquivalence, a document standing for a product.
#include "StepOcx.hxx"
#include <StepBasic_DocumentProductEquivalence.hxx>

X_NEW(StepBasic_DocumentProductEquivalence, 0)
