// Replacement for OCasToDotNet: StepFEA.FeaModel3d.
#include "StepOcx.hxx"
#include <StepFEA_FeaModel3d.hxx>

X_NEW(StepFEA_FeaModel3d, 0)
