// Replacement for OCasToDotNet: StepAP214.OrganizationItem, the select of what an organization is assigned to.
#include "StepOcx.hxx"
#include <StepAP214_OrganizationItem.hxx>
#include <StepAP214_AppliedOrganizationAssignment.hxx>
#include <StepBasic_Approval.hxx>
#define C StepAP214_OrganizationItem

X_SELECT(C, "StepAP214.OrganizationItem")
X_SGETH(C, AppliedOrganizationAssignment, 2)
X_SGETH(C, Approval, 3)
