// Replacement for OCasToDotNet: StepBasic.DerivedUnit, made from its elements (job B6).
#include "StepOcx.hxx"
#include <StepBasic_DerivedUnit.hxx>
#define C StepBasic_DerivedUnit

X_NEW(C, 0)
OCX void StepBasic_DerivedUnit_Init_1(void* h, void* e) { Guard([&] { H<C>(h)->Init(H<StepBasic_HArray1OfDerivedUnitElement>(e)); }); }
X_GETH(C, Elements, 3)
X_GETV(int, C, NbElements, 4)
// the element through the array, so that a number out of its range is refused (Standard_OutOfRange)
OCX void* StepBasic_DerivedUnit_ElementsValue_5(void* h, int num) { return TRANS(H<C>(h)->Elements()->Value(num)); }
