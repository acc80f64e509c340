// Replacement for OCasToDotNet: StepVisual.PresentationStyleSelect, the select of a presentation style.
#include "StepOcx.hxx"
#include <StepVisual_PresentationStyleSelect.hxx>
#include <StepVisual_PointStyle.hxx>
#include <StepVisual_CurveStyle.hxx>
#include <StepVisual_SurfaceStyleUsage.hxx>
#define C StepVisual_PresentationStyleSelect

X_SELECT(C, "StepVisual.PresentationStyleSelect")
X_SGETH(C, PointStyle, 2)
X_SGETH(C, CurveStyle, 3)
X_SGETH(C, SurfaceStyleUsage, 4)
