// Replacement for OCasToDotNet: StepBasic.ApprovalPersonOrganization, who gave an approval in which role.
#include "StepOcx.hxx"
#include <StepBasic_Approval.hxx>
#include <StepBasic_ApprovalPersonOrganization.hxx>
#include <StepBasic_ApprovalRole.hxx>
#define C StepBasic_ApprovalPersonOrganization

X_NEW(C, 0)
OCX void StepBasic_ApprovalPersonOrganization_Init_1(void* h, void* po, void* a, void* r)
{ Guard([&] { H<C>(h)->Init(Obj<StepBasic_PersonOrganizationSelect>(po), Opt<StepBasic_Approval>(a), Opt<StepBasic_ApprovalRole>(r)); }); }
OCX void StepBasic_ApprovalPersonOrganization_SetPersonOrganization_2(void* h, void* po)
{ Guard([&] { H<C>(h)->SetPersonOrganization(Obj<StepBasic_PersonOrganizationSelect>(po)); }); }
// the select by value, handed out as a new one
OCX void* StepBasic_ApprovalPersonOrganization_PersonOrganization_3(void* h)
{
  return Guard<void*>(nullptr, [&] {
    return New(new StepBasic_PersonOrganizationSelect(H<C>(h)->PersonOrganization()), "StepBasic.PersonOrganizationSelect"); });
}
X_SETH(StepBasic_Approval, C, SetAuthorizedApproval, 4)
X_GETH(C, AuthorizedApproval, 5)
X_SETH(StepBasic_ApprovalRole, C, SetRole, 6)
X_GETH(C, Role, 7)
