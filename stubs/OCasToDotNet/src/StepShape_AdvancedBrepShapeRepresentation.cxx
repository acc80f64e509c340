// Replacement for OCasToDotNet: StepShape.AdvancedBrepShapeRepresentation, a shape representation by advanced b-rep (job B8).
#include "StepOcx.hxx"
#include <StepShape_AdvancedBrepShapeRepresentation.hxx>

X_NEW(StepShape_AdvancedBrepShapeRepresentation, 0)
