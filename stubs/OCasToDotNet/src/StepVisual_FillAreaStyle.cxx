// Replacement for OCasToDotNet: StepVisual.FillAreaStyle, the fill styles of an area.
#include "StepOcx.hxx"
#include <StepVisual_FillAreaStyle.hxx>
#define C StepVisual_FillAreaStyle
#define ITEMS(h) Must(H<C>(h)->FillStyles())

X_NEW(C, 0)
OCX void StepVisual_FillAreaStyle_Init_1(void* h, void* n, void* styles)
{ Guard([&] { H<C>(h)->Init(Opt<TCollection_HAsciiString>(n), Opt<StepVisual_HArray1OfFillStyleSelect>(styles)); }); }
X_SETH(TCollection_HAsciiString, C, SetName, 2)
X_GETH(C, Name, 3)
X_SETH(StepVisual_HArray1OfFillStyleSelect, C, SetFillStyles, 4)
X_GETH(C, FillStyles, 5)
// a style made without its fill styles has none: asking for one, or their number, is refused
OCX void* StepVisual_FillAreaStyle_FillStylesValue_6(void* h, int num)
{ return Guard<void*>(nullptr, [&] { return New(new StepVisual_FillStyleSelect(ITEMS(h)->Value(num)), "StepVisual.FillStyleSelect"); }); }
OCX int StepVisual_FillAreaStyle_NbFillStyles_7(void* h) { return Guard(0, [&] { return ITEMS(h)->Length(); }); }
