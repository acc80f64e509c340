// Replacement for OCasToDotNet: StepAP214.GroupItem, the select of what a group holds.
#include "StepOcx.hxx"
#include <StepAP214_GroupItem.hxx>
#include <StepGeom_GeometricRepresentationItem.hxx>
#define C StepAP214_GroupItem

X_SELECT(C, "StepAP214.GroupItem")
X_SGETH(C, GeometricRepresentationItem, 2)
