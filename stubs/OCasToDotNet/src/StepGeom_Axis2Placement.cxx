// Replacement for OCasToDotNet: StepGeom.Axis2Placement, the select of a conic's position (job B7).
#include "StepOcx.hxx"
#include <StepGeom_Axis2Placement.hxx>

X_SELECT(StepGeom_Axis2Placement, "StepGeom.Axis2Placement")
