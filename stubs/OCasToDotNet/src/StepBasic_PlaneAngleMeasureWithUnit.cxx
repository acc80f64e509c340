// Replacement for OCasToDotNet: StepBasic.PlaneAngleMeasureWithUnit, an angle with its unit.
#include "StepOcx.hxx"
#include <StepBasic_PlaneAngleMeasureWithUnit.hxx>

X_NEW(StepBasic_PlaneAngleMeasureWithUnit, 0)
