// Replacement for OCasToDotNet: StepRepr.Extension, a derived shape aspect extending another.
#include "StepOcx.hxx"
#include <StepRepr_Extension.hxx>

X_NEW(StepRepr_Extension, 0)
