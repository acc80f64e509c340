// Replacement for OCasToDotNet: StepElement.HArray2OfSurfaceElementPurpose, a two-dimensional array of surface element purposes.
#include "StepOcx.hxx"
#include <StepElement_HArray2OfSurfaceElementPurpose.hxx>
#define C StepElement_HArray2OfSurfaceElementPurpose

OCX void* StepElement_HArray2OfSurfaceElementPurpose_Create_0(int R1, int R2, int C1, int C2) { return TRANS(new C(R1, R2, C1, C2)); }
X_GETV(int, C, ColLength, 3)
X_GETV(int, C, RowLength, 4)
X_GETV(int, C, LowerCol, 5)
X_GETV(int, C, LowerRow, 6)
X_GETV(int, C, UpperCol, 7)
X_GETV(int, C, UpperRow, 8)
OCX void* StepElement_HArray2OfSurfaceElementPurpose_Array2_12(void* h) { return Guard<void*>(nullptr, [&] { return New(&H<C>(h)->ChangeArray2(), "StepElement.Array2OfSurfaceElementPurpose"); }); }
OCX void* StepElement_HArray2OfSurfaceElementPurpose_ChangeArray2_13(void* h) { return Guard<void*>(nullptr, [&] { return New(&H<C>(h)->ChangeArray2(), "StepElement.Array2OfSurfaceElementPurpose"); }); }
