// Replacement for OCasToDotNet: StepBasic.HArray1OfNamedUnit, the units of a context (job B6).
#include "StepOcx.hxx"
#include <StepBasic_HArray1OfNamedUnit.hxx>

OCX void* StepBasic_HArray1OfNamedUnit_Create_0(int Low, int Up) { return TRANS(new StepBasic_HArray1OfNamedUnit(Low, Up)); }
X_GETV(int, StepBasic_HArray1OfNamedUnit, Length, 3)
