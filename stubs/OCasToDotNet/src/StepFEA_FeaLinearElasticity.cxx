// Replacement for OCasToDotNet: StepFEA.FeaLinearElasticity, a linear elastic material's constants.
#include "StepOcx.hxx"
#include <StepFEA_FeaLinearElasticity.hxx>
#include <StepFEA_SymmetricTensor43d.hxx>
#define C StepFEA_FeaLinearElasticity
#define T StepFEA_SymmetricTensor43d

X_NEW(C, 0)
OCX void StepFEA_FeaLinearElasticity_Init_1(void* h, void* n, void* t) { Guard([&] { H<C>(h)->Init(Opt<TCollection_HAsciiString>(n), Sel<T>(t)); }); }
OCX void* StepFEA_FeaLinearElasticity_FeaConstants_2(void* h) { return Guard<void*>(nullptr, [&] { return New(new T(H<C>(h)->FeaConstants()), "StepFEA.SymmetricTensor43d"); }); }
OCX void StepFEA_FeaLinearElasticity_SetFeaConstants_3(void* h, void* t) { Guard([&] { H<C>(h)->SetFeaConstants(Sel<T>(t)); }); }
