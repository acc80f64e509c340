// Replacement for OCasToDotNet: StepFEA.CurveElementEndCoordinateSystem, the select of a curve element end's coordinate system.
#include "StepOcx.hxx"
#include <StepFEA_CurveElementEndCoordinateSystem.hxx>
#include <StepFEA_FeaAxis2Placement3d.hxx>
#include <StepFEA_AlignedCurve3dElementCoordinateSystem.hxx>
#include <StepFEA_ParametricCurve3dElementCoordinateSystem.hxx>
#define C StepFEA_CurveElementEndCoordinateSystem

X_SELECT(C, "StepFEA.CurveElementEndCoordinateSystem")
X_SGETH(C, FeaAxis2Placement3d, 2)
X_SGETH(C, AlignedCurve3dElementCoordinateSystem, 3)
X_SGETH(C, ParametricCurve3dElementCoordinateSystem, 4)
