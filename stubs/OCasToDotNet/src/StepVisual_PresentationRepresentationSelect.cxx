// Replacement for OCasToDotNet: StepVisual.PresentationRepresentationSelect, the select of a presentation representation or set.
#include "StepOcx.hxx"
#include <StepVisual_PresentationRepresentationSelect.hxx>
#include <StepVisual_PresentationRepresentation.hxx>
#include <StepVisual_PresentationSet.hxx>
#define C StepVisual_PresentationRepresentationSelect

X_SELECT(C, "StepVisual.PresentationRepresentationSelect")
X_SGETH(C, PresentationRepresentation, 2)
X_SGETH(C, PresentationSet, 3)
