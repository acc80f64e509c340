// Replacement for OCasToDotNet: StepVisual.SurfaceSideStyle, the style elements of a surface's side.
#include "StepOcx.hxx"
#include <StepVisual_SurfaceSideStyle.hxx>
#define C StepVisual_SurfaceSideStyle
#define ITEMS(h) Must(H<C>(h)->Styles())

X_NEW(C, 0)
OCX void StepVisual_SurfaceSideStyle_Init_1(void* h, void* n, void* styles)
{ Guard([&] { H<C>(h)->Init(Opt<TCollection_HAsciiString>(n), Opt<StepVisual_HArray1OfSurfaceStyleElementSelect>(styles)); }); }
X_SETH(TCollection_HAsciiString, C, SetName, 2)
X_GETH(C, Name, 3)
X_SETH(StepVisual_HArray1OfSurfaceStyleElementSelect, C, SetStyles, 4)
X_GETH(C, Styles, 5)
// a style made without its elements has none: asking for one, or their number, is refused
OCX void* StepVisual_SurfaceSideStyle_StylesValue_6(void* h, int num)
{ return Guard<void*>(nullptr, [&] { return New(new StepVisual_SurfaceStyleElementSelect(ITEMS(h)->Value(num)), "StepVisual.SurfaceStyleElementSelect"); }); }
OCX int StepVisual_SurfaceSideStyle_NbStyles_7(void* h) { return Guard(0, [&] { return ITEMS(h)->Length(); }); }
