// Replacement for OCasToDotNet: StepAP203.ApprovedItem, the select of what an approval is given to.
#include "StepOcx.hxx"
#include <StepAP203_ApprovedItem.hxx>
#include <StepAP203_Change.hxx>
#include <StepAP203_ChangeRequest.hxx>
#include <StepAP203_StartRequest.hxx>
#include <StepAP203_StartWork.hxx>
#include <StepBasic_Certification.hxx>
#include <StepBasic_Contract.hxx>
#include <StepBasic_ProductDefinition.hxx>
#include <StepBasic_ProductDefinitionFormation.hxx>
#include <StepBasic_SecurityClassification.hxx>
#include <StepRepr_ConfigurationEffectivity.hxx>
#include <StepRepr_ConfigurationItem.hxx>
#define C StepAP203_ApprovedItem

X_SELECT(C, "StepAP203.ApprovedItem")
X_SGETH(C, ProductDefinitionFormation, 2)
X_SGETH(C, ProductDefinition, 3)
X_SGETH(C, ConfigurationEffectivity, 4)
X_SGETH(C, ConfigurationItem, 5)
X_SGETH(C, SecurityClassification, 6)
X_SGETH(C, ChangeRequest, 7)
X_SGETH(C, Change, 8)
X_SGETH(C, StartRequest, 9)
X_SGETH(C, StartWork, 10)
X_SGETH(C, Certification, 11)
X_SGETH(C, Contract, 12)
