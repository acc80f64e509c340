// Replacement for OCasToDotNet: StepShape.HArray1OfGeometricSetSelect (job B8).
#include "StepOcx.hxx"
#include <StepShape_HArray1OfGeometricSetSelect.hxx>

OCX void* StepShape_HArray1OfGeometricSetSelect_Create_0(int Low, int Up) { return TRANS(new StepShape_HArray1OfGeometricSetSelect(Low, Up)); }
