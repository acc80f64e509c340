// Replacement for OCasToDotNet: StepGeom.BoundaryCurve, a composite curve bounding a surface (job B7).
#include "StepOcx.hxx"
#include <StepGeom_BoundaryCurve.hxx>

X_NEW(StepGeom_BoundaryCurve, 0)
