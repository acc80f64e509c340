// Replacement for OCasToDotNet: STEPConstruct.AP203Context, the AP203 data (people, dates, security, approval)
// of a part or an assembly, its defaults and roles.
#include "StepOcx.hxx"
#include <StepBasic_Approval.hxx>
#include <StepBasic_ApprovalRole.hxx>
#include <StepBasic_DateAndTime.hxx>
#include <StepBasic_DateTimeRole.hxx>
#include <StepBasic_PersonAndOrganization.hxx>
#include <StepBasic_PersonAndOrganizationRole.hxx>
#include <StepBasic_SecurityClassificationLevel.hxx>
#include <STEPConstruct_AP203Context.hxx>
#include <STEPConstruct_Part.hxx>
#include <StepAP203_CcDesignApproval.hxx>
#include <StepAP203_CcDesignDateAndTimeAssignment.hxx>
#include <StepAP203_CcDesignPersonAndOrganizationAssignment.hxx>
#include <StepAP203_CcDesignSecurityClassification.hxx>
#include <StepBasic_ApprovalDateTime.hxx>
#include <StepBasic_ApprovalPersonOrganization.hxx>
#include <StepBasic_ProductCategoryRelationship.hxx>
#include <StepBasic_ProductDefinition.hxx>
#include <StepBasic_ProductDefinitionFormation.hxx>
#include <StepRepr_NextAssemblyUsageOccurrence.hxx>
#include <StepRepr_PropertyDefinition.hxx>
#include <StepShape_ShapeDefinitionRepresentation.hxx>

static STEPConstruct_AP203Context& A(void* h) { return Obj<STEPConstruct_AP203Context>(h); }
// OCCT follows a part's definition down to its formation without looking: a part without them is refused
static const STEPConstruct_Part& Complete(const STEPConstruct_Part& p)
{
  Must(Must(p.SDRValue())->Definition().PropertyDefinition());
  Must(p.PD());
  Must(p.PDF());
  return p;
}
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
OCX void STEPConstruct_AP203Context_SetDefaultDateAndTime_4(void* h, void* dt) { Guard([&] { A(h).SetDefaultDateAndTime(Opt<StepBasic_DateAndTime>(dt)); }); }
OCX void STEPConstruct_AP203Context_SetDefaultPersonAndOrganization_6(void* h, void* po)
{ Guard([&] { A(h).SetDefaultPersonAndOrganization(Opt<StepBasic_PersonAndOrganization>(po)); }); }
OCX void STEPConstruct_AP203Context_SetDefaultSecurityClassificationLevel_8(void* h, void* sc)
{ Guard([&] { A(h).SetDefaultSecurityClassificationLevel(Opt<StepBasic_SecurityClassificationLevel>(sc)); }); }
OCX void STEPConstruct_AP203Context_Init_16(void* h, void* sdr)
{
  Guard([&] {
    STEPConstruct_Part part;
    part.ReadSDR(H<StepShape_ShapeDefinitionRepresentation>(sdr));
    A(h).Init(Complete(part).SDRValue()); });
}
OCX void STEPConstruct_AP203Context_Init_17(void* h, void* part) { Guard([&] { A(h).Init(Complete(Obj<STEPConstruct_Part>(part))); }); }
OCX void STEPConstruct_AP203Context_Init_18(void* h, void* nauo) { Guard([&] { A(h).Init(H<StepRepr_NextAssemblyUsageOccurrence>(nauo)); }); }
ROLE(GetCreator, 19)
ROLE(GetDesignOwner, 20)
ROLE(GetDesignSupplier, 21)
ROLE(GetClassificationOfficer, 22)
ROLE(GetSecurity, 23)
ROLE(GetCreationDate, 24)
ROLE(GetClassificationDate, 25)
ROLE(GetApproval, 26)
ROLE(GetApprover, 27)
ROLE(GetApprovalDateTime, 28)
ROLE(GetProductCategoryRelationship, 29)
OCX void STEPConstruct_AP203Context_Clear_30(void* h) { Guard([&] { A(h).Clear(); }); }
OCX void STEPConstruct_AP203Context_InitRoles_31(void* h) { Guard([&] { A(h).InitRoles(); }); }
OCX void STEPConstruct_AP203Context_InitAssembly_33(void* h, void* nauo) { Guard([&] { A(h).InitAssembly(H<StepRepr_NextAssemblyUsageOccurrence>(nauo)); }); }
// the requisites are those of the security classification / approval made by an Init: without it, refused
OCX void STEPConstruct_AP203Context_InitSecurityRequisites_34(void* h) { Guard([&] { Must(A(h).GetSecurity()); A(h).InitSecurityRequisites(); }); }
OCX void STEPConstruct_AP203Context_InitApprovalRequisites_35(void* h) { Guard([&] { Must(A(h).GetApproval()); A(h).InitApprovalRequisites(); }); }
