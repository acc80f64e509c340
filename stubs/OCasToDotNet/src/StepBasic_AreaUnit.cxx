// Replacement for OCasToDotNet: StepBasic.AreaUnit, a named unit of area.
#include "StepOcx.hxx"
#include <StepBasic_AreaUnit.hxx>

X_NEW(StepBasic_AreaUnit, 0)
