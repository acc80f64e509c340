// Replacement for OCasToDotNet: StepFEA.SymmetricTensor42d, the select of a shell stiffness tensor.
#include "StepOcx.hxx"
#include <StepFEA_SymmetricTensor42d.hxx>

X_SELECT(StepFEA_SymmetricTensor42d, "StepFEA.SymmetricTensor42d")
X_SGETH(StepFEA_SymmetricTensor42d, AnisotropicSymmetricTensor42d, 2)
