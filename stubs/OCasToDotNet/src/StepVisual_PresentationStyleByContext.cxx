// Replacement for OCasToDotNet: StepVisual.PresentationStyleByContext, presentation styles for a context.
#include "StepOcx.hxx"
#include <StepVisual_PresentationStyleByContext.hxx>
#define C StepVisual_PresentationStyleByContext

X_NEW(C, 0)
// the styles without a context (the Init of StepVisual_PresentationStyleAssignment)
OCX void StepVisual_PresentationStyleByContext_Init_1(void* h, void* styles)
{ Guard([&] { H<C>(h)->StepVisual_PresentationStyleAssignment::Init(Opt<StepVisual_HArray1OfPresentationStyleSelect>(styles)); }); }
OCX void StepVisual_PresentationStyleByContext_Init_2(void* h, void* styles, void* context)
{ Guard([&] { H<C>(h)->Init(Opt<StepVisual_HArray1OfPresentationStyleSelect>(styles), Obj<StepVisual_StyleContextSelect>(context)); }); }
OCX void StepVisual_PresentationStyleByContext_SetStyleContext_3(void* h, void* context)
{ Guard([&] { H<C>(h)->SetStyleContext(Obj<StepVisual_StyleContextSelect>(context)); }); }
OCX void* StepVisual_PresentationStyleByContext_StyleContext_4(void* h)
{ return Guard<void*>(nullptr, [&] { return New(new StepVisual_StyleContextSelect(H<C>(h)->StyleContext()), "StepVisual.StyleContextSelect"); }); }
