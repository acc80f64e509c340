// Replacement for OCasToDotNet: StepAP203.HArray1OfClassifiedItem, the items a security classification is given to.
#include "StepOcx.hxx"
#include <StepAP203_HArray1OfClassifiedItem.hxx>
#define C StepAP203_HArray1OfClassifiedItem

OCX void* StepAP203_HArray1OfClassifiedItem_Create_0(int Low, int Up) { return TRANS(new C(Low, Up)); }
X_GETV(int, C, Length, 3)
X_GETV(int, C, Lower, 4)
X_GETV(int, C, Upper, 5)
