// Replacement for OCasToDotNet: StepElement.SequenceOfCurveElementPurposeMember, a sequence of curve element purposes.
#include "StepOcx.hxx"
#include <StepElement_SequenceOfCurveElementPurposeMember.hxx>
#include <StepElement_CurveElementPurposeMember.hxx>
#define C StepElement_SequenceOfCurveElementPurposeMember

OCX void* StepElement_SequenceOfCurveElementPurposeMember_Create_0() { return New(new C(), "StepElement.SequenceOfCurveElementPurposeMember"); }
OCX void StepElement_SequenceOfCurveElementPurposeMember_Clear_2(void* h) { Guard([&] { Obj<C>(h).Clear(); }); }
OCX void StepElement_SequenceOfCurveElementPurposeMember_Remove_18(void* h, int i) { Guard([&] { Obj<C>(h).Remove(i); }); }
OCX void StepElement_SequenceOfCurveElementPurposeMember_Remove_19(void* h, int from, int to) { Guard([&] { Obj<C>(h).Remove(from, to); }); }
