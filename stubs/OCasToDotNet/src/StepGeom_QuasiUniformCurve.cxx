// Replacement for OCasToDotNet: StepGeom.QuasiUniformCurve (job B7).
#include "StepOcx.hxx"
#include <StepGeom_QuasiUniformCurve.hxx>

X_NEW(StepGeom_QuasiUniformCurve, 0)
