// Replacement for OCasToDotNet: StepVisual.PresentationLayerUsage, a layer used by a presentation.
#include "StepOcx.hxx"
#include <StepVisual_PresentationLayerUsage.hxx>
#include <StepVisual_PresentationLayerAssignment.hxx>
#include <StepVisual_PresentationRepresentation.hxx>
#define C StepVisual_PresentationLayerUsage

X_NEW(C, 0)
OCX void StepVisual_PresentationLayerUsage_Init_1(void* h, void* a, void* p)
{ Guard([&] { H<C>(h)->Init(Opt<StepVisual_PresentationLayerAssignment>(a), Opt<StepVisual_PresentationRepresentation>(p)); }); }
X_SETH(StepVisual_PresentationLayerAssignment, C, SetAssignment, 2)
X_GETH(C, Assignment, 3)
X_SETH(StepVisual_PresentationRepresentation, C, SetPresentation, 4)
X_GETH(C, Presentation, 5)
