// Replacement for OCasToDotNet: StepGeom.Curve.
#include "StepOcx.hxx"
#include <StepGeom_Curve.hxx>

X_NEW(StepGeom_Curve, 0)
