// Replacement for OCasToDotNet: StepRepr.ShapeRepresentationRelationshipWithTransformation, two shape representations related by a transformation.
#include "StepOcx.hxx"
#include <StepRepr_ShapeRepresentationRelationshipWithTransformation.hxx>

X_NEW(StepRepr_ShapeRepresentationRelationshipWithTransformation, 0)
