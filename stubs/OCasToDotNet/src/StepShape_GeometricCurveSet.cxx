// Replacement for OCasToDotNet: StepShape.GeometricCurveSet, a geometric set of curves and points.
#include "StepOcx.hxx"
#include <StepShape_GeometricCurveSet.hxx>

X_NEW(StepShape_GeometricCurveSet, 0)
