// Replacement for OCasToDotNet: StepVisual.PresentationSet, a set of presentations.
#include "StepOcx.hxx"
#include <StepVisual_PresentationSet.hxx>

X_NEW(StepVisual_PresentationSet, 0)
