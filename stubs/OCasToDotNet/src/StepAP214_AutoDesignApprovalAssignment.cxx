// Replacement for OCasToDotNet: StepAP214.AutoDesignApprovalAssignment, an approval assigned to auto design items.
#include "StepOcx.hxx"
#include <StepAP214_AutoDesignApprovalAssignment.hxx>
#include <StepBasic_Approval.hxx>
#define C StepAP214_AutoDesignApprovalAssignment
#define ITEMS(h) Must(H<C>(h)->Items())

X_NEW(C, 0)
// the assignment without its items (the Init of StepBasic_ApprovalAssignment)
OCX void StepAP214_AutoDesignApprovalAssignment_Init_1(void* h, void* approval)
{ Guard([&] { H<C>(h)->StepBasic_ApprovalAssignment::Init(Opt<StepBasic_Approval>(approval)); }); }
OCX void StepAP214_AutoDesignApprovalAssignment_Init_2(void* h, void* approval, void* items)
{ Guard([&] { H<C>(h)->Init(Opt<StepBasic_Approval>(approval), Opt<StepAP214_HArray1OfAutoDesignGeneralOrgItem>(items)); }); }
X_SETH(StepAP214_HArray1OfAutoDesignGeneralOrgItem, C, SetItems, 3)
X_GETH(C, Items, 4)
// an assignment made without its items has none: asking for one is refused
OCX void* StepAP214_AutoDesignApprovalAssignment_ItemsValue_5(void* h, int num)
{ return Guard<void*>(nullptr, [&] { return New(new StepAP214_AutoDesignGeneralOrgItem(ITEMS(h)->Value(num)), "StepAP214.AutoDesignGeneralOrgItem"); }); }
OCX int StepAP214_AutoDesignApprovalAssignment_NbItems_6(void* h) { return Guard(0, [&] { return ITEMS(h)->Length(); }); }
