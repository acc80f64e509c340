// Replacement for OCasToDotNet: StepBasic.HArray1OfDerivedUnitElement, the elements of a derived unit.
#include "StepOcx.hxx"
#include <StepBasic_HArray1OfDerivedUnitElement.hxx>
#define C StepBasic_HArray1OfDerivedUnitElement

OCX void* StepBasic_HArray1OfDerivedUnitElement_Create_0(int Low, int Up) { return TRANS(new C(Low, Up)); }
OCX void* StepBasic_HArray1OfDerivedUnitElement_Create_1(int Low, int Up, void* v) { return TRANS(new C(Low, Up, Opt<StepBasic_DerivedUnitElement>(v))); }
OCX void StepBasic_HArray1OfDerivedUnitElement_Init_2(void* h, void* v) { Guard([&] { H<C>(h)->Init(Opt<StepBasic_DerivedUnitElement>(v)); }); }
X_GETV(int, C, Length, 3)
X_GETV(int, C, Lower, 4)
X_GETV(int, C, Upper, 5)
OCX void StepBasic_HArray1OfDerivedUnitElement_SetValue_6(void* h, int i, void* v)
{ Guard([&] { H<C>(h)->SetValue(i, Opt<StepBasic_DerivedUnitElement>(v)); }); }
OCX void* StepBasic_HArray1OfDerivedUnitElement_Value_7(void* h, int i) { return TRANS(H<C>(h)->Value(i)); }
OCX void* StepBasic_HArray1OfDerivedUnitElement_ChangeValue_8(void* h, int i) { return TRANS(H<C>(h)->ChangeValue(i)); }
// the array inside, which lives as long as this one
OCX void* StepBasic_HArray1OfDerivedUnitElement_Array1_9(void* h)
{ return Guard<void*>(nullptr, [&] { return New(&H<C>(h)->ChangeArray1(), "StepBasic.Array1OfDerivedUnitElement"); }); }
OCX void* StepBasic_HArray1OfDerivedUnitElement_ChangeArray1_10(void* h)
{ return Guard<void*>(nullptr, [&] { return New(&H<C>(h)->ChangeArray1(), "StepBasic.Array1OfDerivedUnitElement"); }); }
