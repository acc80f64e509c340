// Replacement for OCasToDotNet: StepRepr.StructuralResponsePropertyDefinitionRepresentation, the representation of a structural response property.
#include "StepOcx.hxx"
#include <StepRepr_StructuralResponsePropertyDefinitionRepresentation.hxx>

X_NEW(StepRepr_StructuralResponsePropertyDefinitionRepresentation, 0)
