// Replacement for OCasToDotNet: StepRepr.SuppliedPartRelationship, a relationship of a part to the one supplied.
#include "StepOcx.hxx"
#include <StepRepr_SuppliedPartRelationship.hxx>

X_NEW(StepRepr_SuppliedPartRelationship, 0)
