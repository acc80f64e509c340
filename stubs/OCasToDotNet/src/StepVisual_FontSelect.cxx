// Replacement for OCasToDotNet: StepVisual.FontSelect, the select of a text font.
#include "StepOcx.hxx"
#include <StepVisual_FontSelect.hxx>
#include <StepVisual_PreDefinedTextFont.hxx>
#include <StepVisual_ExternallyDefinedTextFont.hxx>
#define C StepVisual_FontSelect

X_SELECT(C, "StepVisual.FontSelect")
X_SGETH(C, PreDefinedTextFont, 2)
X_SGETH(C, ExternallyDefinedTextFont, 3)
