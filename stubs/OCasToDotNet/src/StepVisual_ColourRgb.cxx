// Replacement for OCasToDotNet: StepVisual.ColourRgb.
#include "StepOcx.hxx"
#include <StepVisual_ColourRgb.hxx>
#define C StepVisual_ColourRgb

X_NEW(C, 0)
OCX void StepVisual_ColourRgb_Init_2(void* h, void* n, double r, double g, double b)
{ Guard([&] { H<C>(h)->Init(Opt<TCollection_HAsciiString>(n), r, g, b); }); }
X_GETV(double, C, Red, 4)
X_GETV(double, C, Green, 6)
X_GETV(double, C, Blue, 8)
// the colour named only (the Init of StepVisual_ColourSpecification)
OCX void StepVisual_ColourRgb_Init_1(void* h, void* n) { Guard([&] { H<C>(h)->StepVisual_ColourSpecification::Init(Opt<TCollection_HAsciiString>(n)); }); }
X_SETV(double, double, C, SetRed, 3)
X_SETV(double, double, C, SetGreen, 5)
X_SETV(double, double, C, SetBlue, 7)
