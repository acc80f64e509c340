// Replacement for OCasToDotNet: StepVisual.FillStyleSelect, the select of a fill style.
#include "StepOcx.hxx"
#include <StepVisual_FillStyleSelect.hxx>
#include <StepVisual_FillAreaStyleColour.hxx>
#define C StepVisual_FillStyleSelect

X_SELECT(C, "StepVisual.FillStyleSelect")
X_SGETH(C, FillAreaStyleColour, 2)
