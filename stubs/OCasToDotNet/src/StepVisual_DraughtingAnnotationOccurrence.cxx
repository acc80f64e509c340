// Replacement for OCasToDotNet: StepVisual.DraughtingAnnotationOccurrence, an annotation occurrence of a drawing.
#include "StepOcx.hxx"
#include <StepVisual_DraughtingAnnotationOccurrence.hxx>

X_NEW(StepVisual_DraughtingAnnotationOccurrence, 0)
