// Replacement for OCasToDotNet: StepFEA.FeaShellMembraneBendingCouplingStiffness, a shell's membrane-bending coupling stiffness.
#include "StepOcx.hxx"
#include <StepFEA_FeaShellMembraneBendingCouplingStiffness.hxx>
#include <StepFEA_SymmetricTensor42d.hxx>
#define C StepFEA_FeaShellMembraneBendingCouplingStiffness
#define T StepFEA_SymmetricTensor42d

X_NEW(C, 0)
OCX void StepFEA_FeaShellMembraneBendingCouplingStiffness_Init_1(void* h, void* n, void* t) { Guard([&] { H<C>(h)->Init(Opt<TCollection_HAsciiString>(n), Sel<T>(t)); }); }
OCX void* StepFEA_FeaShellMembraneBendingCouplingStiffness_FeaConstants_2(void* h) { return Guard<void*>(nullptr, [&] { return New(new T(H<C>(h)->FeaConstants()), "StepFEA.SymmetricTensor42d"); }); }
OCX void StepFEA_FeaShellMembraneBendingCouplingStiffness_SetFeaConstants_3(void* h, void* t) { Guard([&] { H<C>(h)->SetFeaConstants(Sel<T>(t)); }); }
