// Replacement for OCasToDotNet: StepAP214.AutoDesignPersonAndOrganizationAssignment, a person and organization assigned to auto design items.
#include "StepOcx.hxx"
#include <StepAP214_AutoDesignPersonAndOrganizationAssignment.hxx>
#include <StepBasic_PersonAndOrganization.hxx>
#include <StepBasic_PersonAndOrganizationRole.hxx>
#define C StepAP214_AutoDesignPersonAndOrganizationAssignment
#define ITEMS(h) Must(H<C>(h)->Items())

X_NEW(C, 0)
// the assignment without its items (the Init of StepBasic_PersonAndOrganizationAssignment)
OCX void StepAP214_AutoDesignPersonAndOrganizationAssignment_Init_1(void* h, void* pao, void* role)
{ Guard([&] { H<C>(h)->StepBasic_PersonAndOrganizationAssignment::Init(Opt<StepBasic_PersonAndOrganization>(pao), Opt<StepBasic_PersonAndOrganizationRole>(role)); }); }
OCX void StepAP214_AutoDesignPersonAndOrganizationAssignment_Init_2(void* h, void* pao, void* role, void* items)
{ Guard([&] { H<C>(h)->Init(Opt<StepBasic_PersonAndOrganization>(pao), Opt<StepBasic_PersonAndOrganizationRole>(role), Opt<StepAP214_HArray1OfAutoDesignGeneralOrgItem>(items)); }); }
X_SETH(StepAP214_HArray1OfAutoDesignGeneralOrgItem, C, SetItems, 3)
X_GETH(C, Items, 4)
// an assignment made without its items has none: asking for one is refused
OCX void* StepAP214_AutoDesignPersonAndOrganizationAssignment_ItemsValue_5(void* h, int num)
{ return Guard<void*>(nullptr, [&] { return New(new StepAP214_AutoDesignGeneralOrgItem(ITEMS(h)->Value(num)), "StepAP214.AutoDesignGeneralOrgItem"); }); }
OCX int StepAP214_AutoDesignPersonAndOrganizationAssignment_NbItems_6(void* h) { return Guard(0, [&] { return ITEMS(h)->Length(); }); }
