// Replacement for OCasToDotNet: StepVisual.InvisibleItem, the select of what an invisibility hides.
#include "StepOcx.hxx"
#include <StepVisual_InvisibleItem.hxx>
#include <StepVisual_StyledItem.hxx>
#include <StepVisual_PresentationLayerAssignment.hxx>
#include <StepVisual_PresentationRepresentation.hxx>
#define C StepVisual_InvisibleItem

X_SELECT(C, "StepVisual.InvisibleItem")
X_SGETH(C, StyledItem, 2)
X_SGETH(C, PresentationLayerAssignment, 3)
X_SGETH(C, PresentationRepresentation, 4)
