// Replacement for OCasToDotNet: StepBasic.DerivedUnit, made from its elements.
#include "StepOcx.hxx"
#include <StepBasic_DerivedUnit.hxx>
#define C StepBasic_DerivedUnit

X_NEW(C, 0)
OCX void StepBasic_DerivedUnit_Init_1(void* h, void* e) { Guard([&] { H<C>(h)->Init(H<StepBasic_HArray1OfDerivedUnitElement>(e)); }); }
OCX void StepBasic_DerivedUnit_SetElements_2(void* h, void* e) { Guard([&] { H<C>(h)->SetElements(H<StepBasic_HArray1OfDerivedUnitElement>(e)); }); }
X_GETH(C, Elements, 3)
// through the array (refused while there is none, not dereferenced), so that a number out of its range is refused too
OCX int StepBasic_DerivedUnit_NbElements_4(void* h) { return Guard(0, [&] { return Must(H<C>(h)->Elements())->Length(); }); }
OCX void* StepBasic_DerivedUnit_ElementsValue_5(void* h, int num) { return TRANS(Must(H<C>(h)->Elements())->Value(num)); }
