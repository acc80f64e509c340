// Replacement for OCasToDotNet: STEPConstruct.AP203Context, its defaults and roles (job B5).
#include "StepOcx.hxx"
#include <StepBasic_Approval.hxx>
#include <StepBasic_ApprovalRole.hxx>
#include <StepBasic_DateAndTime.hxx>
#include <StepBasic_DateTimeRole.hxx>
#include <StepBasic_PersonAndOrganization.hxx>
#include <StepBasic_PersonAndOrganizationRole.hxx>
#include <StepBasic_SecurityClassificationLevel.hxx>
#include <STEPConstruct_AP203Context.hxx>

static STEPConstruct_AP203Context& A(void* h) { return Obj<STEPConstruct_AP203Context>(h); }
#define ROLE(M, N) OCX void* STEPConstruct_AP203Context_##M##_##N(void* h) { return TRANS(A(h).M()); }

OCX void* STEPConstruct_AP203Context_Create_0() { return New(new STEPConstruct_AP203Context(), "STEPConstruct.AP203Context"); }
ROLE(DefaultApproval, 1)
OCX void STEPConstruct_AP203Context_SetDefaultApproval_2(void* h, void* a) { Guard([&] { A(h).SetDefaultApproval(H<StepBasic_Approval>(a)); }); }
ROLE(DefaultDateAndTime, 3)
ROLE(DefaultPersonAndOrganization, 5)
ROLE(DefaultSecurityClassificationLevel, 7)
ROLE(RoleCreator, 9)
ROLE(RoleDesignOwner, 10)
ROLE(RoleDesignSupplier, 11)
ROLE(RoleClassificationOfficer, 12)
ROLE(RoleCreationDate, 13)
ROLE(RoleClassificationDate, 14)
ROLE(RoleApprover, 15)
