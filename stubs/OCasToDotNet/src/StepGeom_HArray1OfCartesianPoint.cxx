// Replacement for OCasToDotNet: StepGeom.HArray1OfCartesianPoint, made filled with one point.
#include "StepOcx.hxx"
#include <StepGeom_HArray1OfCartesianPoint.hxx>

OCX void* StepGeom_HArray1OfCartesianPoint_Create_1(int Low, int Up, void* V)
{ return TRANS(new StepGeom_HArray1OfCartesianPoint(Low, Up, Opt<StepGeom_CartesianPoint>(V))); }
