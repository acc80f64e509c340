// Replacement for OCasToDotNet: StepElement.SequenceOfCurveElementSectionDefinition, a sequence of curve element sections.
#include "StepOcx.hxx"
#include <StepElement_SequenceOfCurveElementSectionDefinition.hxx>
#include <StepElement_CurveElementSectionDefinition.hxx>
#define C StepElement_SequenceOfCurveElementSectionDefinition

OCX void* StepElement_SequenceOfCurveElementSectionDefinition_Create_0() { return New(new C(), "StepElement.SequenceOfCurveElementSectionDefinition"); }
OCX void StepElement_SequenceOfCurveElementSectionDefinition_Clear_2(void* h) { Guard([&] { Obj<C>(h).Clear(); }); }
OCX void StepElement_SequenceOfCurveElementSectionDefinition_Remove_18(void* h, int i) { Guard([&] { Obj<C>(h).Remove(i); }); }
OCX void StepElement_SequenceOfCurveElementSectionDefinition_Remove_19(void* h, int from, int to) { Guard([&] { Obj<C>(h).Remove(from, to); }); }
