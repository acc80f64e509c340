// Replacement for OCasToDotNet: StepRepr.ConfigurationDesignItem, the select of a configuration design (job B5).
#include "StepOcx.hxx"
#include <StepRepr_ConfigurationDesignItem.hxx>

X_SELECT(StepRepr_ConfigurationDesignItem, "StepRepr.ConfigurationDesignItem")
