// Replacement for OCasToDotNet: StepShape.HArray1OfGeometricSetSelect.
#include "StepOcx.hxx"
#include <StepShape_HArray1OfGeometricSetSelect.hxx>
#define C StepShape_HArray1OfGeometricSetSelect

OCX void* StepShape_HArray1OfGeometricSetSelect_Create_0(int Low, int Up) { return TRANS(new C(Low, Up)); }
X_GETV(int, C, Length, 3)
X_GETV(int, C, Lower, 4)
X_GETV(int, C, Upper, 5)
// the array the handle holds, not a copy
OCX void* StepShape_HArray1OfGeometricSetSelect_Array1_9(void* h) { return Guard<void*>(nullptr, [&] { return New(&H<C>(h)->ChangeArray1(), "StepShape.Array1OfGeometricSetSelect"); }); }
OCX void* StepShape_HArray1OfGeometricSetSelect_ChangeArray1_10(void* h) { return Guard<void*>(nullptr, [&] { return New(&H<C>(h)->ChangeArray1(), "StepShape.Array1OfGeometricSetSelect"); }); }
