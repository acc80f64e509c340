// Replacement for OCasToDotNet: StepVisual.SurfaceStyleUsage, the style of a surface's side.
#include "StepOcx.hxx"
#include <StepVisual_SurfaceStyleUsage.hxx>
#include <StepVisual_SurfaceSideStyle.hxx>
#define C StepVisual_SurfaceStyleUsage

X_NEW(C, 0)
OCX void StepVisual_SurfaceStyleUsage_Init_1(void* h, int side, void* style)
{ Guard([&] { H<C>(h)->Init((StepVisual_SurfaceSide)side, Opt<StepVisual_SurfaceSideStyle>(style)); }); }
X_SETV(int, StepVisual_SurfaceSide, C, SetSide, 2)
X_GETV(int, C, Side, 3)
X_SETH(StepVisual_SurfaceSideStyle, C, SetStyle, 4)
X_GETH(C, Style, 5)
