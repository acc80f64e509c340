// Replacement for OCasToDotNet: StepBasic.RatioMeasureWithUnit, a ratio with its unit.
#include "StepOcx.hxx"
#include <StepBasic_RatioMeasureWithUnit.hxx>

X_NEW(StepBasic_RatioMeasureWithUnit, 0)
