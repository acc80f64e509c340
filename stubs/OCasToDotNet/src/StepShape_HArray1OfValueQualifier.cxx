// Replacement for OCasToDotNet: StepShape.HArray1OfValueQualifier, the qualifiers of a measure.
#include "StepOcx.hxx"
#include <StepShape_HArray1OfValueQualifier.hxx>
#define C StepShape_HArray1OfValueQualifier

OCX void* StepShape_HArray1OfValueQualifier_Create_0(int Low, int Up) { return TRANS(new C(Low, Up)); }
X_GETV(int, C, Length, 3)
X_GETV(int, C, Lower, 4)
X_GETV(int, C, Upper, 5)
