// Replacement for OCasToDotNet: StepBasic.MassUnit, a named unit of mass.
#include "StepOcx.hxx"
#include <StepBasic_MassUnit.hxx>

X_NEW(StepBasic_MassUnit, 0)
