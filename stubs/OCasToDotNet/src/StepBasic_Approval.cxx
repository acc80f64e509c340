// Replacement for OCasToDotNet: StepBasic.Approval.
#include "StepOcx.hxx"
#include <StepBasic_ApprovalStatus.hxx>
#include <StepBasic_Approval.hxx>
#define C StepBasic_Approval

X_NEW(C, 0)
OCX void StepBasic_Approval_Init_1(void* h, void* st, void* lv)
{ Guard([&] { H<C>(h)->Init(Opt<StepBasic_ApprovalStatus>(st), Opt<TCollection_HAsciiString>(lv)); }); }
X_GETH(C, Status, 3)
X_GETH(C, Level, 5)
X_SETH(StepBasic_ApprovalStatus, C, SetStatus, 2)
X_SETH(TCollection_HAsciiString, C, SetLevel, 4)
