// Replacement for OCasToDotNet: StepAP214.AutoDesignPresentedItem, the auto design items a presentation shows.
#include "StepOcx.hxx"
#include <StepAP214_AutoDesignPresentedItem.hxx>
#define C StepAP214_AutoDesignPresentedItem
#define ITEMS(h) Must(H<C>(h)->Items())

X_NEW(C, 0)
X_SETH(StepAP214_HArray1OfAutoDesignPresentedItemSelect, C, Init, 1)
X_SETH(StepAP214_HArray1OfAutoDesignPresentedItemSelect, C, SetItems, 2)
X_GETH(C, Items, 3)
// an item made without its items has none: asking for one is refused
OCX void* StepAP214_AutoDesignPresentedItem_ItemsValue_4(void* h, int num)
{ return Guard<void*>(nullptr, [&] { return New(new StepAP214_AutoDesignPresentedItemSelect(ITEMS(h)->Value(num)), "StepAP214.AutoDesignPresentedItemSelect"); }); }
OCX int StepAP214_AutoDesignPresentedItem_NbItems_5(void* h) { return Guard(0, [&] { return ITEMS(h)->Length(); }); }
