// Replacement for OCasToDotNet: StepVisual.AreaOrView, the select of a presentation area or view.
#include "StepOcx.hxx"
#include <StepVisual_AreaOrView.hxx>
#include <StepVisual_PresentationArea.hxx>
#include <StepVisual_PresentationView.hxx>
#define C StepVisual_AreaOrView

X_SELECT(C, "StepVisual.AreaOrView")
X_SGETH(C, PresentationArea, 2)
X_SGETH(C, PresentationView, 3)
