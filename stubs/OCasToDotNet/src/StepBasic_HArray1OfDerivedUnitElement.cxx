// Replacement for OCasToDotNet: StepBasic.HArray1OfDerivedUnitElement, the elements of a derived unit (job B6).
#include "StepOcx.hxx"
#include <StepBasic_HArray1OfDerivedUnitElement.hxx>
#define C StepBasic_HArray1OfDerivedUnitElement

OCX void* StepBasic_HArray1OfDerivedUnitElement_Create_0(int Low, int Up) { return TRANS(new C(Low, Up)); }
X_GETV(int, C, Length, 3)
OCX void StepBasic_HArray1OfDerivedUnitElement_SetValue_6(void* h, int i, void* v)
{ Guard([&] { H<C>(h)->SetValue(i, Opt<StepBasic_DerivedUnitElement>(v)); }); }
OCX void* StepBasic_HArray1OfDerivedUnitElement_Value_7(void* h, int i) { return TRANS(H<C>(h)->Value(i)); }
