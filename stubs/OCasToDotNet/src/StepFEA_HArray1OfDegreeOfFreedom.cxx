// Replacement for OCasToDotNet: StepFEA.HArray1OfDegreeOfFreedom, an array of degrees of freedom.
#include "StepOcx.hxx"
#include <StepFEA_HArray1OfDegreeOfFreedom.hxx>
#define C StepFEA_HArray1OfDegreeOfFreedom

OCX void* StepFEA_HArray1OfDegreeOfFreedom_Create_0(int Low, int Up) { return TRANS(new C(Low, Up)); }
X_GETV(int, C, Length, 3)
X_GETV(int, C, Lower, 4)
X_GETV(int, C, Upper, 5)
OCX void* StepFEA_HArray1OfDegreeOfFreedom_Array1_9(void* h) { return Guard<void*>(nullptr, [&] { return New(&H<C>(h)->ChangeArray1(), "StepFEA.Array1OfDegreeOfFreedom"); }); }
OCX void* StepFEA_HArray1OfDegreeOfFreedom_ChangeArray1_10(void* h) { return Guard<void*>(nullptr, [&] { return New(&H<C>(h)->ChangeArray1(), "StepFEA.Array1OfDegreeOfFreedom"); }); }
