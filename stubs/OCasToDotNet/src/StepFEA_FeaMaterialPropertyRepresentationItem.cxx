// Replacement for OCasToDotNet: StepFEA.FeaMaterialPropertyRepresentationItem.
#include "StepOcx.hxx"
#include <StepFEA_FeaMaterialPropertyRepresentationItem.hxx>

X_NEW(StepFEA_FeaMaterialPropertyRepresentationItem, 0)
