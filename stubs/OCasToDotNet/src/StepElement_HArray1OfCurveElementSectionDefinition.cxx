// Replacement for OCasToDotNet: StepElement.HArray1OfCurveElementSectionDefinition, an array of curve element sections.
#include "StepOcx.hxx"
#include <StepElement_HArray1OfCurveElementSectionDefinition.hxx>
#define C StepElement_HArray1OfCurveElementSectionDefinition

OCX void* StepElement_HArray1OfCurveElementSectionDefinition_Create_0(int Low, int Up) { return TRANS(new C(Low, Up)); }
X_GETV(int, C, Length, 3)
X_GETV(int, C, Lower, 4)
X_GETV(int, C, Upper, 5)
OCX void* StepElement_HArray1OfCurveElementSectionDefinition_Array1_9(void* h) { return Guard<void*>(nullptr, [&] { return New(&H<C>(h)->ChangeArray1(), "StepElement.Array1OfCurveElementSectionDefinition"); }); }
OCX void* StepElement_HArray1OfCurveElementSectionDefinition_ChangeArray1_10(void* h) { return Guard<void*>(nullptr, [&] { return New(&H<C>(h)->ChangeArray1(), "StepElement.Array1OfCurveElementSectionDefinition"); }); }
