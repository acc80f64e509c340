// Replacement for OCasToDotNet: StepBasic.DerivedUnitElement, a unit with its exponent.
#include "StepOcx.hxx"
#include <StepBasic_DerivedUnitElement.hxx>
#include <StepBasic_NamedUnit.hxx>
#define C StepBasic_DerivedUnitElement

X_NEW(C, 0)
OCX void StepBasic_DerivedUnitElement_Init_1(void* h, void* u, double e) { Guard([&] { H<C>(h)->Init(Opt<StepBasic_NamedUnit>(u), e); }); }
X_GETH(C, Unit, 3)
X_GETV(double, C, Exponent, 5)
X_SETH(StepBasic_NamedUnit, C, SetUnit, 2)
X_SETV(double, Standard_Real, C, SetExponent, 4)
