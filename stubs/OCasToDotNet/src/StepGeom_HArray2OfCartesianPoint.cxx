// Replacement for OCasToDotNet: StepGeom.HArray2OfCartesianPoint, made filled with one point.
#include "StepOcx.hxx"
#include <StepGeom_HArray2OfCartesianPoint.hxx>

OCX void* StepGeom_HArray2OfCartesianPoint_Create_1(int R1, int R2, int C1, int C2, void* V)
{ return TRANS(new StepGeom_HArray2OfCartesianPoint(R1, R2, C1, C2, Opt<StepGeom_CartesianPoint>(V))); }
