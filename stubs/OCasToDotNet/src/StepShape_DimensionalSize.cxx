// Replacement for OCasToDotNet: StepShape.DimensionalSize (job B8).
#include "StepOcx.hxx"
#include <StepShape_DimensionalSize.hxx>
#include <StepRepr_ShapeAspect.hxx>

X_GETH(StepShape_DimensionalSize, AppliesTo, 2)
X_GETH(StepShape_DimensionalSize, Name, 4)
