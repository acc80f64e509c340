// Replacement for OCasToDotNet: StepVisual.ExternallyDefinedTextFont, a text font defined outside the file.
#include "StepOcx.hxx"
#include <StepVisual_ExternallyDefinedTextFont.hxx>

X_NEW(StepVisual_ExternallyDefinedTextFont, 0)
