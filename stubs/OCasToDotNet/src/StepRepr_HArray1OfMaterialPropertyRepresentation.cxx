// Replacement for OCasToDotNet: StepRepr.HArray1OfMaterialPropertyRepresentation, the representations of a material's properties.
#include "StepOcx.hxx"
#include <StepRepr_HArray1OfMaterialPropertyRepresentation.hxx>
#define C StepRepr_HArray1OfMaterialPropertyRepresentation

OCX void* StepRepr_HArray1OfMaterialPropertyRepresentation_Create_0(int Low, int Up) { return TRANS(new C(Low, Up)); }
X_GETV(int, C, Length, 3)
X_GETV(int, C, Lower, 4)
X_GETV(int, C, Upper, 5)
// the array the handle holds, not a copy
OCX void* StepRepr_HArray1OfMaterialPropertyRepresentation_Array1_9(void* h) { return Guard<void*>(nullptr, [&] { return New(&H<C>(h)->ChangeArray1(), "StepRepr.Array1OfMaterialPropertyRepresentation"); }); }
OCX void* StepRepr_HArray1OfMaterialPropertyRepresentation_ChangeArray1_10(void* h) { return Guard<void*>(nullptr, [&] { return New(&H<C>(h)->ChangeArray1(), "StepRepr.Array1OfMaterialPropertyRepresentation"); }); }
