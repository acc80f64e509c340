// Replacement for OCasToDotNet: StepRepr.PromissoryUsageOccurrence, a promised usage of a product in an assembly.
#include "StepOcx.hxx"
#include <StepRepr_PromissoryUsageOccurrence.hxx>

X_NEW(StepRepr_PromissoryUsageOccurrence, 0)
