// Replacement for OCasToDotNet: StepRepr.ShapeAspectDerivingRelationship, a shape aspect derived from another.
#include "StepOcx.hxx"
#include <StepRepr_ShapeAspectDerivingRelationship.hxx>

X_NEW(StepRepr_ShapeAspectDerivingRelationship, 0)
