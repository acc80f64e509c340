// Replacement for OCasToDotNet: StepGeom.SurfaceBoundary, the select of a boundary curve or a degenerate pcurve.
#include "StepOcx.hxx"
#include <StepGeom_SurfaceBoundary.hxx>
#include <StepGeom_BoundaryCurve.hxx>
#include <StepGeom_DegeneratePcurve.hxx>
#define C StepGeom_SurfaceBoundary

X_SELECT(C, "StepGeom.SurfaceBoundary")
X_SGETH(C, BoundaryCurve, 2)
X_SGETH(C, DegeneratePcurve, 3)
