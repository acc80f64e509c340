// Replacement for OCasToDotNet: StepBasic.ActionAssignment, the assignment of an action.
#include "StepOcx.hxx"
#include <StepBasic_Action.hxx>
#include <StepBasic_ActionAssignment.hxx>
#define C StepBasic_ActionAssignment

X_NEW(C, 0)
X_SETH(StepBasic_Action, C, Init, 1)
X_GETH(C, AssignedAction, 2)
X_SETH(StepBasic_Action, C, SetAssignedAction, 3)
