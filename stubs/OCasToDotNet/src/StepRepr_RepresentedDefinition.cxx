// Replacement for OCasToDotNet: StepRepr.RepresentedDefinition, the select of what a property representation
// represents.
#include "StepOcx.hxx"
#include <StepRepr_RepresentedDefinition.hxx>
#include <StepBasic_GeneralProperty.hxx>
#include <StepRepr_PropertyDefinition.hxx>
#include <StepRepr_PropertyDefinitionRelationship.hxx>
#include <StepRepr_ShapeAspect.hxx>
#include <StepRepr_ShapeAspectRelationship.hxx>
#define C StepRepr_RepresentedDefinition

X_SELECT(C, "StepRepr.RepresentedDefinition")
X_SGETH(C, GeneralProperty, 2)
X_SGETH(C, PropertyDefinition, 3)
X_SGETH(C, PropertyDefinitionRelationship, 4)
X_SGETH(C, ShapeAspect, 5)
X_SGETH(C, ShapeAspectRelationship, 6)
