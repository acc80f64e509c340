// Replacement for OCasToDotNet: StepAP214.HArray1OfAutoDesignDateAndTimeItem, the items of an assignment.
#include "StepOcx.hxx"
#include <StepAP214_HArray1OfAutoDesignDateAndTimeItem.hxx>
#define C StepAP214_HArray1OfAutoDesignDateAndTimeItem

OCX void* StepAP214_HArray1OfAutoDesignDateAndTimeItem_Create_0(int Low, int Up) { return TRANS(new C(Low, Up)); }
X_GETV(int, C, Length, 3)
X_GETV(int, C, Lower, 4)
X_GETV(int, C, Upper, 5)
// the array the handle holds, handed out in place (const and not)
OCX void* StepAP214_HArray1OfAutoDesignDateAndTimeItem_Array1_9(void* h) { return Guard<void*>(nullptr, [&] { return New(&H<C>(h)->ChangeArray1(), "StepAP214.Array1OfAutoDesignDateAndTimeItem"); }); }
OCX void* StepAP214_HArray1OfAutoDesignDateAndTimeItem_ChangeArray1_10(void* h) { return Guard<void*>(nullptr, [&] { return New(&H<C>(h)->ChangeArray1(), "StepAP214.Array1OfAutoDesignDateAndTimeItem"); }); }
