// Replacement for OCasToDotNet: StepVisual.PresentationLayerAssignment (job B9).
#include "StepOcx.hxx"
#include <StepVisual_PresentationLayerAssignment.hxx>
#define C StepVisual_PresentationLayerAssignment

X_NEW(C, 0)
OCX void StepVisual_PresentationLayerAssignment_Init_1(void* h, void* n, void* d, void* items)
{ Guard([&] { H<C>(h)->Init(Opt<TCollection_HAsciiString>(n), Opt<TCollection_HAsciiString>(d), Opt<StepVisual_HArray1OfLayeredItem>(items)); }); }
X_GETH(C, Name, 3)
X_GETH(C, Description, 5)
// a layer made without its items is refused
OCX int StepVisual_PresentationLayerAssignment_NbAssignedItems_9(void* h) { return Guard(0, [&] { return Must(H<C>(h)->AssignedItems())->Length(); }); }
