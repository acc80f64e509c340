// Replacement for OCasToDotNet: StepVisual.FontSelect, the select of a text font (job B9).
#include "StepOcx.hxx"
#include <StepVisual_FontSelect.hxx>

X_SELECT(StepVisual_FontSelect, "StepVisual.FontSelect")
