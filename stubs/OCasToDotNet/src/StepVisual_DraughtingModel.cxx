// Replacement for OCasToDotNet: StepVisual.DraughtingModel, a draughting model representation (job B9).
#include "StepOcx.hxx"
#include <StepVisual_DraughtingModel.hxx>

X_NEW(StepVisual_DraughtingModel, 0)
