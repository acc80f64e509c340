// Replacement for OCasToDotNet: StepElement.HArray1OfSurfaceSection, an array of surface sections.
#include "StepOcx.hxx"
#include <StepElement_HArray1OfSurfaceSection.hxx>
#define C StepElement_HArray1OfSurfaceSection

OCX void* StepElement_HArray1OfSurfaceSection_Create_0(int Low, int Up) { return TRANS(new C(Low, Up)); }
X_GETV(int, C, Length, 3)
X_GETV(int, C, Lower, 4)
X_GETV(int, C, Upper, 5)
OCX void* StepElement_HArray1OfSurfaceSection_Array1_9(void* h) { return Guard<void*>(nullptr, [&] { return New(&H<C>(h)->ChangeArray1(), "StepElement.Array1OfSurfaceSection"); }); }
OCX void* StepElement_HArray1OfSurfaceSection_ChangeArray1_10(void* h) { return Guard<void*>(nullptr, [&] { return New(&H<C>(h)->ChangeArray1(), "StepElement.Array1OfSurfaceSection"); }); }
