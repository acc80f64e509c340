// Replacement for OCasToDotNet: StepAP214.AutoDesignGroupAssignment, a group assigned to auto design items.
#include "StepOcx.hxx"
#include <StepAP214_AutoDesignGroupAssignment.hxx>
#include <StepBasic_Group.hxx>
#define C StepAP214_AutoDesignGroupAssignment
#define ITEMS(h) Must(H<C>(h)->Items())

X_NEW(C, 0)
// the assignment without its items (the Init of StepBasic_GroupAssignment)
OCX void StepAP214_AutoDesignGroupAssignment_Init_1(void* h, void* group)
{ Guard([&] { H<C>(h)->StepBasic_GroupAssignment::Init(Opt<StepBasic_Group>(group)); }); }
OCX void StepAP214_AutoDesignGroupAssignment_Init_2(void* h, void* group, void* items)
{ Guard([&] { H<C>(h)->Init(Opt<StepBasic_Group>(group), Opt<StepAP214_HArray1OfAutoDesignGroupedItem>(items)); }); }
X_SETH(StepAP214_HArray1OfAutoDesignGroupedItem, C, SetItems, 3)
X_GETH(C, Items, 4)
// an assignment made without its items has none: asking for one is refused
OCX void* StepAP214_AutoDesignGroupAssignment_ItemsValue_5(void* h, int num)
{ return Guard<void*>(nullptr, [&] { return New(new StepAP214_AutoDesignGroupedItem(ITEMS(h)->Value(num)), "StepAP214.AutoDesignGroupedItem"); }); }
OCX int StepAP214_AutoDesignGroupAssignment_NbItems_6(void* h) { return Guard(0, [&] { return ITEMS(h)->Length(); }); }
