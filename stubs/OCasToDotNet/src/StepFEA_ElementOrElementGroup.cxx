// Replacement for OCasToDotNet: StepFEA.ElementOrElementGroup, the select of an element or a group of them.
#include "StepOcx.hxx"
#include <StepFEA_ElementOrElementGroup.hxx>
#include <StepFEA_ElementRepresentation.hxx>
#include <StepFEA_ElementGroup.hxx>
#define C StepFEA_ElementOrElementGroup

X_SELECT(C, "StepFEA.ElementOrElementGroup")
X_SGETH(C, ElementRepresentation, 2)
X_SGETH(C, ElementGroup, 3)
