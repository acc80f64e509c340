// Replacement for OCasToDotNet: StepBasic.RoleSelect, the select of the assignment a role is given to.
#include "StepOcx.hxx"
#include <StepBasic_ActionAssignment.hxx>
#include <StepBasic_ActionRequestAssignment.hxx>
#include <StepBasic_ApprovalAssignment.hxx>
#include <StepBasic_ApprovalDateTime.hxx>
#include <StepBasic_CertificationAssignment.hxx>
#include <StepBasic_ContractAssignment.hxx>
#include <StepBasic_DocumentReference.hxx>
#include <StepBasic_EffectivityAssignment.hxx>
#include <StepBasic_GroupAssignment.hxx>
#include <StepBasic_NameAssignment.hxx>
#include <StepBasic_RoleSelect.hxx>
#include <StepBasic_SecurityClassificationAssignment.hxx>
#define C StepBasic_RoleSelect

X_SELECT(C, "StepBasic.RoleSelect")
X_SGETH(C, ActionAssignment, 2)
X_SGETH(C, ActionRequestAssignment, 3)
X_SGETH(C, ApprovalAssignment, 4)
X_SGETH(C, ApprovalDateTime, 5)
X_SGETH(C, CertificationAssignment, 6)
X_SGETH(C, ContractAssignment, 7)
X_SGETH(C, DocumentReference, 8)
X_SGETH(C, EffectivityAssignment, 9)
X_SGETH(C, GroupAssignment, 10)
X_SGETH(C, NameAssignment, 11)
X_SGETH(C, SecurityClassificationAssignment, 12)
