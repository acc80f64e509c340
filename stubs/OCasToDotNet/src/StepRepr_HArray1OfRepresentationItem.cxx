// Replacement for OCasToDotNet: StepRepr.HArray1OfRepresentationItem, the items of a representation.
#include "StepOcx.hxx"
#include <StepRepr_HArray1OfRepresentationItem.hxx>
#define C StepRepr_HArray1OfRepresentationItem

OCX void* StepRepr_HArray1OfRepresentationItem_Create_0(int Low, int Up) { return TRANS(new C(Low, Up)); }
X_GETV(int, C, Length, 3)
X_GETV(int, C, Lower, 4)
X_GETV(int, C, Upper, 5)
// the array the handle holds, not a copy
OCX void* StepRepr_HArray1OfRepresentationItem_Array1_9(void* h) { return Guard<void*>(nullptr, [&] { return New(&H<C>(h)->ChangeArray1(), "StepRepr.Array1OfRepresentationItem"); }); }
OCX void* StepRepr_HArray1OfRepresentationItem_ChangeArray1_10(void* h) { return Guard<void*>(nullptr, [&] { return New(&H<C>(h)->ChangeArray1(), "StepRepr.Array1OfRepresentationItem"); }); }
