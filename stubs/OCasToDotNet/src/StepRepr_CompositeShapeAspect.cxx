// Replacement for OCasToDotNet: StepRepr.CompositeShapeAspect, a shape aspect made of others.
#include "StepOcx.hxx"
#include <StepRepr_CompositeShapeAspect.hxx>

X_NEW(StepRepr_CompositeShapeAspect, 0)
