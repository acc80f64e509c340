// Replacement for OCasToDotNet: StepGeom.Curve (job B7).
#include "StepOcx.hxx"
#include <StepGeom_Curve.hxx>

X_NEW(StepGeom_Curve, 0)
