// Replacement for OCasToDotNet: StepShape.CsgShapeRepresentation, a shape representation by constructive solid geometry.
#include "StepOcx.hxx"
#include <StepShape_CsgShapeRepresentation.hxx>

X_NEW(StepShape_CsgShapeRepresentation, 0)
