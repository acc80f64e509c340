// Replacement for OCasToDotNet: StepVisual.SurfaceStyleBoundary, the curve style of a surface's boundary.
#include "StepOcx.hxx"
#include <StepVisual_SurfaceStyleBoundary.hxx>
#include <StepVisual_CurveStyle.hxx>
#define C StepVisual_SurfaceStyleBoundary

X_NEW(C, 0)
X_SETH(StepVisual_CurveStyle, C, Init, 1)
X_SETH(StepVisual_CurveStyle, C, SetStyleOfBoundary, 2)
X_GETH(C, StyleOfBoundary, 3)
