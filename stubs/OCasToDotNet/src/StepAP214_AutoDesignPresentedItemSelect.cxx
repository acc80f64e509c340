// Replacement for OCasToDotNet: StepAP214.AutoDesignPresentedItemSelect, the select of what an auto design presented item presents.
#include "StepOcx.hxx"
#include <StepAP214_AutoDesignPresentedItemSelect.hxx>
#include <StepBasic_ProductDefinitionRelationship.hxx>
#include <StepBasic_ProductDefinition.hxx>
#include <StepRepr_ProductDefinitionShape.hxx>
#include <StepRepr_RepresentationRelationship.hxx>
#include <StepRepr_ShapeAspect.hxx>
#include <StepBasic_DocumentRelationship.hxx>
#define C StepAP214_AutoDesignPresentedItemSelect

X_SELECT(C, "StepAP214.AutoDesignPresentedItemSelect")
X_SGETH(C, ProductDefinitionRelationship, 2)
X_SGETH(C, ProductDefinition, 3)
X_SGETH(C, ProductDefinitionShape, 4)
X_SGETH(C, RepresentationRelationship, 5)
X_SGETH(C, ShapeAspect, 6)
X_SGETH(C, DocumentRelationship, 7)
