// Replacement for OCasToDotNet: StepVisual.Invisibility, the items made invisible.
#include "StepOcx.hxx"
#include <StepVisual_Invisibility.hxx>
#define C StepVisual_Invisibility
#define ITEMS(h) Must(H<C>(h)->InvisibleItems())

X_NEW(C, 0)
X_SETH(StepVisual_HArray1OfInvisibleItem, C, Init, 1)
X_SETH(StepVisual_HArray1OfInvisibleItem, C, SetInvisibleItems, 2)
X_GETH(C, InvisibleItems, 3)
// an invisibility made without its items has none: asking for one, or their number, is refused
OCX void* StepVisual_Invisibility_InvisibleItemsValue_4(void* h, int num)
{ return Guard<void*>(nullptr, [&] { return New(new StepVisual_InvisibleItem(ITEMS(h)->Value(num)), "StepVisual.InvisibleItem"); }); }
OCX int StepVisual_Invisibility_NbInvisibleItems_5(void* h) { return Guard(0, [&] { return ITEMS(h)->Length(); }); }
