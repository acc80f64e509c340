// Replacement for OCasToDotNet: StepAP203.Change, an action assigned to the work items it changes.
#include "StepOcx.hxx"
#include <StepAP203_Change.hxx>
#include <StepAP203_HArray1OfWorkItem.hxx>
#include <StepBasic_Action.hxx>
#define C StepAP203_Change

X_NEW(C, 0)
OCX void StepAP203_Change_Init_1(void* h, void* a, void* items)
{ Guard([&] { H<C>(h)->Init(Opt<StepBasic_Action>(a), Opt<StepAP203_HArray1OfWorkItem>(items)); }); }
X_GETH(C, Items, 2)
X_SETH(StepAP203_HArray1OfWorkItem, C, SetItems, 3)
