// Replacement for OCasToDotNet: StepVisual.SurfaceStyleParameterLine, the style and counts of a surface's parameter lines.
#include "StepOcx.hxx"
#include <StepVisual_SurfaceStyleParameterLine.hxx>
#include <StepVisual_CurveStyle.hxx>
#define C StepVisual_SurfaceStyleParameterLine
#define ITEMS(h) Must(H<C>(h)->DirectionCounts())

X_NEW(C, 0)
OCX void StepVisual_SurfaceStyleParameterLine_Init_1(void* h, void* style, void* counts)
{ Guard([&] { H<C>(h)->Init(Opt<StepVisual_CurveStyle>(style), Opt<StepVisual_HArray1OfDirectionCountSelect>(counts)); }); }
X_SETH(StepVisual_CurveStyle, C, SetStyleOfParameterLines, 2)
X_GETH(C, StyleOfParameterLines, 3)
X_SETH(StepVisual_HArray1OfDirectionCountSelect, C, SetDirectionCounts, 4)
X_GETH(C, DirectionCounts, 5)
// a style made without its counts has none: asking for one, or their number, is refused
OCX void* StepVisual_SurfaceStyleParameterLine_DirectionCountsValue_6(void* h, int num)
{ return Guard<void*>(nullptr, [&] { return New(new StepVisual_DirectionCountSelect(ITEMS(h)->Value(num)), "StepVisual.DirectionCountSelect"); }); }
OCX int StepVisual_SurfaceStyleParameterLine_NbDirectionCounts_7(void* h) { return Guard(0, [&] { return ITEMS(h)->Length(); }); }
