// Replacement for OCasToDotNet: StepRepr.MaterialProperty, a property of a material.
#include "StepOcx.hxx"
#include <StepRepr_MaterialProperty.hxx>

X_NEW(StepRepr_MaterialProperty, 0)
