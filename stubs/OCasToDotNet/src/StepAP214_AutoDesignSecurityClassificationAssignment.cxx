// Replacement for OCasToDotNet: StepAP214.AutoDesignSecurityClassificationAssignment, a security classification assigned to approvals.
#include "StepOcx.hxx"
#include <StepAP214_AutoDesignSecurityClassificationAssignment.hxx>
#include <StepBasic_SecurityClassification.hxx>
#define C StepAP214_AutoDesignSecurityClassificationAssignment
#define ITEMS(h) Must(H<C>(h)->Items())

X_NEW(C, 0)
// the assignment without its items (the Init of StepBasic_SecurityClassificationAssignment)
OCX void StepAP214_AutoDesignSecurityClassificationAssignment_Init_1(void* h, void* sc)
{ Guard([&] { H<C>(h)->StepBasic_SecurityClassificationAssignment::Init(Opt<StepBasic_SecurityClassification>(sc)); }); }
OCX void StepAP214_AutoDesignSecurityClassificationAssignment_Init_2(void* h, void* sc, void* items)
{ Guard([&] { H<C>(h)->Init(Opt<StepBasic_SecurityClassification>(sc), Opt<StepBasic_HArray1OfApproval>(items)); }); }
X_SETH(StepBasic_HArray1OfApproval, C, SetItems, 3)
X_GETH(C, Items, 4)
// an assignment made without its items has none: asking for one is refused
OCX void* StepAP214_AutoDesignSecurityClassificationAssignment_ItemsValue_5(void* h, int num)
{ return TRANS(ITEMS(h)->Value(num)); }
OCX int StepAP214_AutoDesignSecurityClassificationAssignment_NbItems_6(void* h) { return Guard(0, [&] { return ITEMS(h)->Length(); }); }
