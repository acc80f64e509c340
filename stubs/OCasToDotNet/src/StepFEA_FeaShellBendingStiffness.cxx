// Replacement for OCasToDotNet: StepFEA.FeaShellBendingStiffness, a shell's bending stiffness.
#include "StepOcx.hxx"
#include <StepFEA_FeaShellBendingStiffness.hxx>
#include <StepFEA_SymmetricTensor42d.hxx>
#define C StepFEA_FeaShellBendingStiffness
#define T StepFEA_SymmetricTensor42d

X_NEW(C, 0)
OCX void StepFEA_FeaShellBendingStiffness_Init_1(void* h, void* n, void* t) { Guard([&] { H<C>(h)->Init(Opt<TCollection_HAsciiString>(n), Sel<T>(t)); }); }
OCX void* StepFEA_FeaShellBendingStiffness_FeaConstants_2(void* h) { return Guard<void*>(nullptr, [&] { return New(new T(H<C>(h)->FeaConstants()), "StepFEA.SymmetricTensor42d"); }); }
OCX void StepFEA_FeaShellBendingStiffness_SetFeaConstants_3(void* h, void* t) { Guard([&] { H<C>(h)->SetFeaConstants(Sel<T>(t)); }); }
