// Replacement for OCasToDotNet: StepGeom.CartesianTransformationOperator2d.
#include "StepOcx.hxx"
#include <StepGeom_CartesianTransformationOperator2d.hxx>

X_NEW(StepGeom_CartesianTransformationOperator2d, 0)
