// Replacement for OCasToDotNet: StepVisual.PresentationStyleAssignment, the styles given to a styled item.
#include "StepOcx.hxx"
#include <StepVisual_PresentationStyleAssignment.hxx>
#define C StepVisual_PresentationStyleAssignment
#define ITEMS(h) Must(H<C>(h)->Styles())

X_NEW(C, 0)
X_SETH(StepVisual_HArray1OfPresentationStyleSelect, C, Init, 1)
X_SETH(StepVisual_HArray1OfPresentationStyleSelect, C, SetStyles, 2)
X_GETH(C, Styles, 3)
// an assignment made without its styles has none: asking for one, or their number, is refused
OCX void* StepVisual_PresentationStyleAssignment_StylesValue_4(void* h, int num)
{ return Guard<void*>(nullptr, [&] { return New(new StepVisual_PresentationStyleSelect(ITEMS(h)->Value(num)), "StepVisual.PresentationStyleSelect"); }); }
OCX int StepVisual_PresentationStyleAssignment_NbStyles_5(void* h) { return Guard(0, [&] { return ITEMS(h)->Length(); }); }
