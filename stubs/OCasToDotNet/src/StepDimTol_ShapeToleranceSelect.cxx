// Replacement for OCasToDotNet: StepDimTol.ShapeToleranceSelect, the select of a geometric or a plus-minus tolerance.
#include "StepOcx.hxx"
#include <StepDimTol_ShapeToleranceSelect.hxx>
#include <StepDimTol_GeometricTolerance.hxx>
#include <StepShape_PlusMinusTolerance.hxx>
#define C StepDimTol_ShapeToleranceSelect

X_SELECT(C, "StepDimTol.ShapeToleranceSelect")
X_SGETH(C, GeometricTolerance, 2)
X_SGETH(C, PlusMinusTolerance, 3)
