// Replacement for OCasToDotNet: StepElement.HArray1OfMeasureOrUnspecifiedValue, an array of measures or unspecified values.
#include "StepOcx.hxx"
#include <StepElement_HArray1OfMeasureOrUnspecifiedValue.hxx>
#define C StepElement_HArray1OfMeasureOrUnspecifiedValue

OCX void* StepElement_HArray1OfMeasureOrUnspecifiedValue_Create_0(int Low, int Up) { return TRANS(new C(Low, Up)); }
X_GETV(int, C, Length, 3)
X_GETV(int, C, Lower, 4)
X_GETV(int, C, Upper, 5)
OCX void* StepElement_HArray1OfMeasureOrUnspecifiedValue_Array1_9(void* h) { return Guard<void*>(nullptr, [&] { return New(&H<C>(h)->ChangeArray1(), "StepElement.Array1OfMeasureOrUnspecifiedValue"); }); }
OCX void* StepElement_HArray1OfMeasureOrUnspecifiedValue_ChangeArray1_10(void* h) { return Guard<void*>(nullptr, [&] { return New(&H<C>(h)->ChangeArray1(), "StepElement.Array1OfMeasureOrUnspecifiedValue"); }); }
