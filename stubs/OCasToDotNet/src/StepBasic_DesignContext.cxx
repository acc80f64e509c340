// Replacement for OCasToDotNet: StepBasic.DesignContext, the product definition context of a design.
#include "StepOcx.hxx"
#include <StepBasic_DesignContext.hxx>

X_NEW(StepBasic_DesignContext, 0)
