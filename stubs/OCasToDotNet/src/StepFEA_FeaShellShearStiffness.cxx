// Replacement for OCasToDotNet: StepFEA.FeaShellShearStiffness, a shell's shear stiffness.
#include "StepOcx.hxx"
#include <StepFEA_FeaShellShearStiffness.hxx>
#include <StepFEA_SymmetricTensor22d.hxx>
#define C StepFEA_FeaShellShearStiffness
#define T StepFEA_SymmetricTensor22d

X_NEW(C, 0)
OCX void StepFEA_FeaShellShearStiffness_Init_1(void* h, void* n, void* t) { Guard([&] { H<C>(h)->Init(Opt<TCollection_HAsciiString>(n), Sel<T>(t)); }); }
OCX void* StepFEA_FeaShellShearStiffness_FeaConstants_2(void* h) { return Guard<void*>(nullptr, [&] { return New(new T(H<C>(h)->FeaConstants()), "StepFEA.SymmetricTensor22d"); }); }
OCX void StepFEA_FeaShellShearStiffness_SetFeaConstants_3(void* h, void* t) { Guard([&] { H<C>(h)->SetFeaConstants(Sel<T>(t)); }); }
