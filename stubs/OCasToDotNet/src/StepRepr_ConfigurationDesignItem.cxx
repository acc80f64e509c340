// Replacement for OCasToDotNet: StepRepr.ConfigurationDesignItem, the select of a configuration design.
#include "StepOcx.hxx"
#include <StepRepr_ConfigurationDesignItem.hxx>
#include <StepBasic_ProductDefinition.hxx>
#include <StepBasic_ProductDefinitionFormation.hxx>

X_SELECT(StepRepr_ConfigurationDesignItem, "StepRepr.ConfigurationDesignItem")
X_SGETH(StepRepr_ConfigurationDesignItem, ProductDefinition, 2)
X_SGETH(StepRepr_ConfigurationDesignItem, ProductDefinitionFormation, 3)
