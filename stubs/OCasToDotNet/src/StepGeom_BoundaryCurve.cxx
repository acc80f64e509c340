// Replacement for OCasToDotNet: StepGeom.BoundaryCurve, a composite curve bounding a surface.
#include "StepOcx.hxx"
#include <StepGeom_BoundaryCurve.hxx>

X_NEW(StepGeom_BoundaryCurve, 0)
