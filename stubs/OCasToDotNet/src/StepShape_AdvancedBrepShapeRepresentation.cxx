// Replacement for OCasToDotNet: StepShape.AdvancedBrepShapeRepresentation, a shape representation by advanced b-rep.
#include "StepOcx.hxx"
#include <StepShape_AdvancedBrepShapeRepresentation.hxx>

X_NEW(StepShape_AdvancedBrepShapeRepresentation, 0)
