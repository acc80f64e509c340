// Replacement for OCasToDotNet: StepElement.HArray2OfCurveElementPurposeMember, a two-dimensional array of curve element purposes.
#include "StepOcx.hxx"
#include <StepElement_HArray2OfCurveElementPurposeMember.hxx>
#define C StepElement_HArray2OfCurveElementPurposeMember

OCX void* StepElement_HArray2OfCurveElementPurposeMember_Create_0(int R1, int R2, int C1, int C2) { return TRANS(new C(R1, R2, C1, C2)); }
X_GETV(int, C, ColLength, 3)
X_GETV(int, C, RowLength, 4)
X_GETV(int, C, LowerCol, 5)
X_GETV(int, C, LowerRow, 6)
X_GETV(int, C, UpperCol, 7)
X_GETV(int, C, UpperRow, 8)
OCX void* StepElement_HArray2OfCurveElementPurposeMember_Array2_12(void* h) { return Guard<void*>(nullptr, [&] { return New(&H<C>(h)->ChangeArray2(), "StepElement.Array2OfCurveElementPurposeMember"); }); }
OCX void* StepElement_HArray2OfCurveElementPurposeMember_ChangeArray2_13(void* h) { return Guard<void*>(nullptr, [&] { return New(&H<C>(h)->ChangeArray2(), "StepElement.Array2OfCurveElementPurposeMember"); }); }
