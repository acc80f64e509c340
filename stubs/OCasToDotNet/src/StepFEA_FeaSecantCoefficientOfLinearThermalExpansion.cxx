// Replacement for OCasToDotNet: StepFEA.FeaSecantCoefficientOfLinearThermalExpansion, a material's thermal expansion.
#include "StepOcx.hxx"
#include <StepFEA_FeaSecantCoefficientOfLinearThermalExpansion.hxx>
#include <StepFEA_SymmetricTensor23d.hxx>
#define C StepFEA_FeaSecantCoefficientOfLinearThermalExpansion
#define T StepFEA_SymmetricTensor23d

X_NEW(C, 0)
OCX void StepFEA_FeaSecantCoefficientOfLinearThermalExpansion_Init_1(void* h, void* n, void* t, double temp)
{ Guard([&] { H<C>(h)->Init(Opt<TCollection_HAsciiString>(n), Sel<T>(t), temp); }); }
OCX void* StepFEA_FeaSecantCoefficientOfLinearThermalExpansion_FeaConstants_2(void* h)
{ return Guard<void*>(nullptr, [&] { return New(new T(H<C>(h)->FeaConstants()), "StepFEA.SymmetricTensor23d"); }); }
OCX void StepFEA_FeaSecantCoefficientOfLinearThermalExpansion_SetFeaConstants_3(void* h, void* t) { Guard([&] { H<C>(h)->SetFeaConstants(Sel<T>(t)); }); }
X_GETV(double, C, ReferenceTemperature, 4)
X_SETV(double, double, C, SetReferenceTemperature, 5)
