// Replacement for OCasToDotNet: StepVisual.DraughtingModel, a draughting model representation.
#include "StepOcx.hxx"
#include <StepVisual_DraughtingModel.hxx>

X_NEW(StepVisual_DraughtingModel, 0)
