// Replacement for OCasToDotNet: StepAP214.DateAndTimeItem, the select of what a date and time is assigned to.
#include "StepOcx.hxx"
#include <StepAP214_DateAndTimeItem.hxx>
#include <StepBasic_ApprovalPersonOrganization.hxx>
#include <StepAP214_AppliedPersonAndOrganizationAssignment.hxx>
#include <StepAP214_AppliedOrganizationAssignment.hxx>
#include <StepBasic_Effectivity.hxx>
#define C StepAP214_DateAndTimeItem

X_SELECT(C, "StepAP214.DateAndTimeItem")
X_SGETH(C, ApprovalPersonOrganization, 2)
X_SGETH(C, AppliedPersonAndOrganizationAssignment, 3)
X_SGETH(C, AppliedOrganizationAssignment, 4)
X_SGETH(C, Effectivity, 5)
