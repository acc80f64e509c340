// Replacement for OCasToDotNet: StepAP214.PresentedItemSelect, the select of what a presented item presents.
#include "StepOcx.hxx"
#include <StepAP214_PresentedItemSelect.hxx>
#include <StepBasic_ProductDefinitionRelationship.hxx>
#include <StepBasic_ProductDefinition.hxx>
#define C StepAP214_PresentedItemSelect

X_SELECT(C, "StepAP214.PresentedItemSelect")
X_SGETH(C, ProductDefinitionRelationship, 2)
X_SGETH(C, ProductDefinition, 3)
