// Replacement for OCasToDotNet: StepFEA.HArray1OfCurveElementInterval, an array of curve element intervals.
#include "StepOcx.hxx"
#include <StepFEA_HArray1OfCurveElementInterval.hxx>
#define C StepFEA_HArray1OfCurveElementInterval

OCX void* StepFEA_HArray1OfCurveElementInterval_Create_0(int Low, int Up) { return TRANS(new C(Low, Up)); }
X_GETV(int, C, Length, 3)
X_GETV(int, C, Lower, 4)
X_GETV(int, C, Upper, 5)
OCX void* StepFEA_HArray1OfCurveElementInterval_Array1_9(void* h) { return Guard<void*>(nullptr, [&] { return New(&H<C>(h)->ChangeArray1(), "StepFEA.Array1OfCurveElementInterval"); }); }
OCX void* StepFEA_HArray1OfCurveElementInterval_ChangeArray1_10(void* h) { return Guard<void*>(nullptr, [&] { return New(&H<C>(h)->ChangeArray1(), "StepFEA.Array1OfCurveElementInterval"); }); }
