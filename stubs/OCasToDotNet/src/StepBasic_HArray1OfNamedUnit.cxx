// Replacement for OCasToDotNet: StepBasic.HArray1OfNamedUnit, the units of a context.
#include "StepOcx.hxx"
#include <StepBasic_HArray1OfNamedUnit.hxx>
#define C StepBasic_HArray1OfNamedUnit

OCX void* StepBasic_HArray1OfNamedUnit_Create_0(int Low, int Up) { return TRANS(new C(Low, Up)); }
X_GETV(int, C, Length, 3)
X_GETV(int, C, Lower, 4)
X_GETV(int, C, Upper, 5)
// the array inside, which lives as long as this one
OCX void* StepBasic_HArray1OfNamedUnit_Array1_9(void* h) { return Guard<void*>(nullptr, [&] { return New(&H<C>(h)->ChangeArray1(), "StepBasic.Array1OfNamedUnit"); }); }
OCX void* StepBasic_HArray1OfNamedUnit_ChangeArray1_10(void* h) { return Guard<void*>(nullptr, [&] { return New(&H<C>(h)->ChangeArray1(), "StepBasic.Array1OfNamedUnit"); }); }
