// Replacement for OCasToDotNet: StepGeom.BoundedCurve.
#include "StepOcx.hxx"
#include <StepGeom_BoundedCurve.hxx>

X_NEW(StepGeom_BoundedCurve, 0)
