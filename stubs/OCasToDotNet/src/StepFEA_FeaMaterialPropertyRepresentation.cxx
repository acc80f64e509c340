// Replacement for OCasToDotNet: StepFEA.FeaMaterialPropertyRepresentation.
#include "StepOcx.hxx"
#include <StepFEA_FeaMaterialPropertyRepresentation.hxx>

X_NEW(StepFEA_FeaMaterialPropertyRepresentation, 0)
