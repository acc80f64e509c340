// Replacement for OCasToDotNet: StepVisual.PresentationLayerAssignment.
#include "StepOcx.hxx"
#include <StepVisual_PresentationLayerAssignment.hxx>
#define C StepVisual_PresentationLayerAssignment

X_NEW(C, 0)
OCX void StepVisual_PresentationLayerAssignment_Init_1(void* h, void* n, void* d, void* items)
{ Guard([&] { H<C>(h)->Init(Opt<TCollection_HAsciiString>(n), Opt<TCollection_HAsciiString>(d), Opt<StepVisual_HArray1OfLayeredItem>(items)); }); }
X_SETH(TCollection_HAsciiString, C, SetName, 2)
X_GETH(C, Name, 3)
X_SETH(TCollection_HAsciiString, C, SetDescription, 4)
X_GETH(C, Description, 5)
X_SETH(StepVisual_HArray1OfLayeredItem, C, SetAssignedItems, 6)
X_GETH(C, AssignedItems, 7)
// a layer made without its items has none: asking for one, or their number, is refused
OCX void* StepVisual_PresentationLayerAssignment_AssignedItemsValue_8(void* h, int num)
{ return Guard<void*>(nullptr, [&] { return New(new StepVisual_LayeredItem(Must(H<C>(h)->AssignedItems())->Value(num)), "StepVisual.LayeredItem"); }); }
OCX int StepVisual_PresentationLayerAssignment_NbAssignedItems_9(void* h) { return Guard(0, [&] { return Must(H<C>(h)->AssignedItems())->Length(); }); }
