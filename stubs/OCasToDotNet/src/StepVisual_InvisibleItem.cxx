// Replacement for OCasToDotNet: StepVisual.InvisibleItem, the select of what an invisibility hides (job B9).
#include "StepOcx.hxx"
#include <StepVisual_InvisibleItem.hxx>

X_SELECT(StepVisual_InvisibleItem, "StepVisual.InvisibleItem")
