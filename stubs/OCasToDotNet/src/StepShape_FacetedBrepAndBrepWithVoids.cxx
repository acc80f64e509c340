// Replacement for OCasToDotNet: StepShape.FacetedBrepAndBrepWithVoids (job B8).
#include "StepOcx.hxx"
#include <StepShape_FacetedBrepAndBrepWithVoids.hxx>
#include <StepShape_ClosedShell.hxx>
#include <StepShape_FacetedBrep.hxx>
#include <StepShape_BrepWithVoids.hxx>
#define C StepShape_FacetedBrepAndBrepWithVoids

X_NEW(C, 0)
OCX void StepShape_FacetedBrepAndBrepWithVoids_Init_3(void* h, void* n, void* outer, void* voids)
{
  Guard([&] { H<C>(h)->Init(Opt<TCollection_HAsciiString>(n), Opt<StepShape_ClosedShell>(outer), Opt<StepShape_HArray1OfOrientedClosedShell>(voids)); });
}
X_GETH(C, FacetedBrep, 5)
X_GETH(C, BrepWithVoids, 7)
OCX int StepShape_FacetedBrepAndBrepWithVoids_NbVoids_11(void* h) { return Guard(0, [&] { return Must(H<C>(h)->Voids())->Length(); }); }
