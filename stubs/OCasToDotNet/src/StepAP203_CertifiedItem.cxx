// Replacement for OCasToDotNet: StepAP203.CertifiedItem, the select of what a certification is given to.
#include "StepOcx.hxx"
#include <StepAP203_CertifiedItem.hxx>
#include <StepRepr_SuppliedPartRelationship.hxx>
#define C StepAP203_CertifiedItem

X_SELECT(C, "StepAP203.CertifiedItem")
X_SGETH(C, SuppliedPartRelationship, 2)
