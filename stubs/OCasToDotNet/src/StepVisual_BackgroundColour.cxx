// Replacement for OCasToDotNet: StepVisual.BackgroundColour, the colour behind a presentation area or view.
#include "StepOcx.hxx"
#include <StepVisual_BackgroundColour.hxx>
#define C StepVisual_BackgroundColour

X_NEW(C, 0)
OCX void StepVisual_BackgroundColour_Init_1(void* h, void* p) { Guard([&] { H<C>(h)->Init(Obj<StepVisual_AreaOrView>(p)); }); }
OCX void StepVisual_BackgroundColour_SetPresentation_2(void* h, void* p) { Guard([&] { H<C>(h)->SetPresentation(Obj<StepVisual_AreaOrView>(p)); }); }
OCX void* StepVisual_BackgroundColour_Presentation_3(void* h)
{ return Guard<void*>(nullptr, [&] { return New(new StepVisual_AreaOrView(H<C>(h)->Presentation()), "StepVisual.AreaOrView"); }); }
