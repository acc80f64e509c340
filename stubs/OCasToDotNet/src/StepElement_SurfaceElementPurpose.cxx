// Replacement for OCasToDotNet: StepElement.SurfaceElementPurpose, the select of an element's purpose (job B10).
#include "StepOcx.hxx"
#include <StepElement_SurfaceElementPurpose.hxx>

X_SELECT(StepElement_SurfaceElementPurpose, "StepElement.SurfaceElementPurpose")
