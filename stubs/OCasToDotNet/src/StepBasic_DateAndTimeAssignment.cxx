// Replacement for OCasToDotNet: StepBasic.DateAndTimeAssignment, a date and time assigned in a role.
#include "StepOcx.hxx"
#include <StepBasic_DateAndTime.hxx>
#include <StepBasic_DateAndTimeAssignment.hxx>
#include <StepBasic_DateTimeRole.hxx>
#define C StepBasic_DateAndTimeAssignment

OCX void StepBasic_DateAndTimeAssignment_Init_0(void* h, void* dt, void* r)
{ Guard([&] { H<C>(h)->Init(Opt<StepBasic_DateAndTime>(dt), Opt<StepBasic_DateTimeRole>(r)); }); }
X_SETH(StepBasic_DateAndTime, C, SetAssignedDateAndTime, 1)
X_GETH(C, AssignedDateAndTime, 2)
X_SETH(StepBasic_DateTimeRole, C, SetRole, 3)
X_GETH(C, Role, 4)
