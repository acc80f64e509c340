// Replacement for OCasToDotNet: StepGeom.PcurveOrSurface, the select of a pcurve or a surface (job B7).
#include "StepOcx.hxx"
#include <StepGeom_PcurveOrSurface.hxx>

X_SELECT(StepGeom_PcurveOrSurface, "StepGeom.PcurveOrSurface")
