// Replacement for OCasToDotNet: StepFEA.FeaMaterialPropertyRepresentationItem (job B10).
#include "StepOcx.hxx"
#include <StepFEA_FeaMaterialPropertyRepresentationItem.hxx>

X_NEW(StepFEA_FeaMaterialPropertyRepresentationItem, 0)
