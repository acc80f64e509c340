// Replacement for OCasToDotNet: StepAP214.AutoDesignActualDateAndTimeAssignment, a date and time assigned to auto design items.
#include "StepOcx.hxx"
#include <StepAP214_AutoDesignActualDateAndTimeAssignment.hxx>
#include <StepBasic_DateAndTime.hxx>
#include <StepBasic_DateTimeRole.hxx>
#define C StepAP214_AutoDesignActualDateAndTimeAssignment
#define ITEMS(h) Must(H<C>(h)->Items())

X_NEW(C, 0)
// the assignment without its items (the Init of StepBasic_DateAndTimeAssignment)
OCX void StepAP214_AutoDesignActualDateAndTimeAssignment_Init_1(void* h, void* dt, void* role)
{ Guard([&] { H<C>(h)->StepBasic_DateAndTimeAssignment::Init(Opt<StepBasic_DateAndTime>(dt), Opt<StepBasic_DateTimeRole>(role)); }); }
OCX void StepAP214_AutoDesignActualDateAndTimeAssignment_Init_2(void* h, void* dt, void* role, void* items)
{ Guard([&] { H<C>(h)->Init(Opt<StepBasic_DateAndTime>(dt), Opt<StepBasic_DateTimeRole>(role), Opt<StepAP214_HArray1OfAutoDesignDateAndTimeItem>(items)); }); }
X_SETH(StepAP214_HArray1OfAutoDesignDateAndTimeItem, C, SetItems, 3)
X_GETH(C, Items, 4)
// an assignment made without its items has none: asking for one is refused
OCX void* StepAP214_AutoDesignActualDateAndTimeAssignment_ItemsValue_5(void* h, int num)
{ return Guard<void*>(nullptr, [&] { return New(new StepAP214_AutoDesignDateAndTimeItem(ITEMS(h)->Value(num)), "StepAP214.AutoDesignDateAndTimeItem"); }); }
OCX int StepAP214_AutoDesignActualDateAndTimeAssignment_NbItems_6(void* h) { return Guard(0, [&] { return ITEMS(h)->Length(); }); }
