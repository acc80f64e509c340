// Replacement for OCasToDotNet: StepAP214.AutoDesignReferencingItem, the select of what an auto design document reference refers to.
#include "StepOcx.hxx"
#include <StepAP214_AutoDesignReferencingItem.hxx>
#include <StepBasic_Approval.hxx>
#include <StepBasic_DocumentRelationship.hxx>
#include <StepRepr_ExternallyDefinedRepresentation.hxx>
#include <StepRepr_MappedItem.hxx>
#include <StepRepr_MaterialDesignation.hxx>
#include <StepVisual_PresentationArea.hxx>
#include <StepVisual_PresentationView.hxx>
#include <StepBasic_ProductCategory.hxx>
#include <StepBasic_ProductDefinition.hxx>
#include <StepBasic_ProductDefinitionRelationship.hxx>
#include <StepRepr_PropertyDefinition.hxx>
#include <StepRepr_Representation.hxx>
#include <StepRepr_RepresentationRelationship.hxx>
#include <StepRepr_ShapeAspect.hxx>
#define C StepAP214_AutoDesignReferencingItem

X_SELECT(C, "StepAP214.AutoDesignReferencingItem")
X_SGETH(C, Approval, 2)
X_SGETH(C, DocumentRelationship, 3)
X_SGETH(C, ExternallyDefinedRepresentation, 4)
X_SGETH(C, MappedItem, 5)
X_SGETH(C, MaterialDesignation, 6)
X_SGETH(C, PresentationArea, 7)
X_SGETH(C, PresentationView, 8)
X_SGETH(C, ProductCategory, 9)
X_SGETH(C, ProductDefinition, 10)
X_SGETH(C, ProductDefinitionRelationship, 11)
X_SGETH(C, PropertyDefinition, 12)
X_SGETH(C, Representation, 13)
X_SGETH(C, RepresentationRelationship, 14)
X_SGETH(C, ShapeAspect, 15)
