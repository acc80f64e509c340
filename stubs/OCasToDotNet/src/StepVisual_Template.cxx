// Replacement for OCasToDotNet: StepVisual.Template, a template representation.
#include "StepOcx.hxx"
#include <StepVisual_Template.hxx>

X_NEW(StepVisual_Template, 0)
