// Replacement for OCasToDotNet: StepGeom.PcurveOrSurface, the select of a pcurve or a surface.
#include "StepOcx.hxx"
#include <StepGeom_PcurveOrSurface.hxx>
#include <StepGeom_Pcurve.hxx>
#include <StepGeom_Surface.hxx>

X_SELECT(StepGeom_PcurveOrSurface, "StepGeom.PcurveOrSurface")
X_SGETH(StepGeom_PcurveOrSurface, Pcurve, 2)
X_SGETH(StepGeom_PcurveOrSurface, Surface, 3)
