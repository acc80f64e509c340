// Replacement for OCasToDotNet: StepGeom.OuterBoundaryCurve, the outer boundary of a surface.
#include "StepOcx.hxx"
#include <StepGeom_OuterBoundaryCurve.hxx>

X_NEW(StepGeom_OuterBoundaryCurve, 0)
