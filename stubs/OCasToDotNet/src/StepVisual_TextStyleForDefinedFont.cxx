// Replacement for OCasToDotNet: StepVisual.TextStyleForDefinedFont.
#include "StepOcx.hxx"
#include <StepVisual_TextStyleForDefinedFont.hxx>
#include <StepVisual_Colour.hxx>
#define C StepVisual_TextStyleForDefinedFont

X_NEW(C, 0)
OCX void StepVisual_TextStyleForDefinedFont_Init_1(void* h, void* c) { Guard([&] { H<C>(h)->Init(Opt<StepVisual_Colour>(c)); }); }
X_SETH(StepVisual_Colour, C, SetTextColour, 2)
X_GETH(C, TextColour, 3)
