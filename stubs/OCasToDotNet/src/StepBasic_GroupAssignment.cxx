// Replacement for OCasToDotNet: StepBasic.GroupAssignment, the assignment of a group.
#include "StepOcx.hxx"
#include <StepBasic_Group.hxx>
#include <StepBasic_GroupAssignment.hxx>
#define C StepBasic_GroupAssignment

X_NEW(C, 0)
X_SETH(StepBasic_Group, C, Init, 1)
X_GETH(C, AssignedGroup, 2)
X_SETH(StepBasic_Group, C, SetAssignedGroup, 3)
