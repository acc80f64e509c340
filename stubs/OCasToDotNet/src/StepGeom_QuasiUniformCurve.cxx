// Replacement for OCasToDotNet: StepGeom.QuasiUniformCurve.
#include "StepOcx.hxx"
#include <StepGeom_QuasiUniformCurve.hxx>

X_NEW(StepGeom_QuasiUniformCurve, 0)
