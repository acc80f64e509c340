// Replacement for OCasToDotNet: StepRepr.HArray1OfPropertyDefinitionRepresentation, the representations of properties.
#include "StepOcx.hxx"
#include <StepRepr_HArray1OfPropertyDefinitionRepresentation.hxx>
#define C StepRepr_HArray1OfPropertyDefinitionRepresentation

OCX void* StepRepr_HArray1OfPropertyDefinitionRepresentation_Create_0(int Low, int Up) { return TRANS(new C(Low, Up)); }
X_GETV(int, C, Length, 3)
X_GETV(int, C, Lower, 4)
X_GETV(int, C, Upper, 5)
// the array the handle holds, not a copy
OCX void* StepRepr_HArray1OfPropertyDefinitionRepresentation_Array1_9(void* h) { return Guard<void*>(nullptr, [&] { return New(&H<C>(h)->ChangeArray1(), "StepRepr.Array1OfPropertyDefinitionRepresentation"); }); }
OCX void* StepRepr_HArray1OfPropertyDefinitionRepresentation_ChangeArray1_10(void* h) { return Guard<void*>(nullptr, [&] { return New(&H<C>(h)->ChangeArray1(), "StepRepr.Array1OfPropertyDefinitionRepresentation"); }); }
