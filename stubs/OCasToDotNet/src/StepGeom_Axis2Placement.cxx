// Replacement for OCasToDotNet: StepGeom.Axis2Placement, the select of a conic's position.
#include "StepOcx.hxx"
#include <StepGeom_Axis2Placement.hxx>
#include <StepGeom_Axis2Placement2d.hxx>
#include <StepGeom_Axis2Placement3d.hxx>

X_SELECT(StepGeom_Axis2Placement, "StepGeom.Axis2Placement")
X_SGETH(StepGeom_Axis2Placement, Axis2Placement2d, 2)
X_SGETH(StepGeom_Axis2Placement, Axis2Placement3d, 3)
