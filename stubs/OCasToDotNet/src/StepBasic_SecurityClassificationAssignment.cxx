// Replacement for OCasToDotNet: StepBasic.SecurityClassificationAssignment, the assignment of a security classification.
#include "StepOcx.hxx"
#include <StepBasic_SecurityClassification.hxx>
#include <StepBasic_SecurityClassificationAssignment.hxx>
#define C StepBasic_SecurityClassificationAssignment

X_SETH(StepBasic_SecurityClassification, C, Init, 0)
X_SETH(StepBasic_SecurityClassification, C, SetAssignedSecurityClassification, 1)
X_GETH(C, AssignedSecurityClassification, 2)
