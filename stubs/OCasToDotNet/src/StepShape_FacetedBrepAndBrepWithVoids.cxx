// Replacement for OCasToDotNet: StepShape.FacetedBrepAndBrepWithVoids.
#include "StepOcx.hxx"
#include <StepShape_FacetedBrepAndBrepWithVoids.hxx>
#include <StepShape_ClosedShell.hxx>
#include <StepShape_FacetedBrep.hxx>
#include <StepShape_BrepWithVoids.hxx>
#include <StepShape_OrientedClosedShell.hxx>
#define C StepShape_FacetedBrepAndBrepWithVoids
// the voids are those of its brep with voids: one made without it (or its voids) is refused
#define B(h) (Must(H<C>(h)->BrepWithVoids()), H<C>(h))
#define V(h) (Must(B(h)->Voids()), H<C>(h))

X_NEW(C, 0)
OCX void StepShape_FacetedBrepAndBrepWithVoids_Init_1(void* h, void* n, void* outer)
{ Guard([&] { H<C>(h)->StepShape_ManifoldSolidBrep::Init(Opt<TCollection_HAsciiString>(n), Opt<StepShape_ClosedShell>(outer)); }); }
OCX void StepShape_FacetedBrepAndBrepWithVoids_Init_2(void* h, void* n, void* outer, void* faceted, void* withVoids)
{
  Guard([&] { H<C>(h)->Init(Opt<TCollection_HAsciiString>(n), Opt<StepShape_ClosedShell>(outer), Opt<StepShape_FacetedBrep>(faceted),
                            Opt<StepShape_BrepWithVoids>(withVoids)); });
}
OCX void StepShape_FacetedBrepAndBrepWithVoids_Init_3(void* h, void* n, void* outer, void* voids)
{
  Guard([&] { H<C>(h)->Init(Opt<TCollection_HAsciiString>(n), Opt<StepShape_ClosedShell>(outer), Opt<StepShape_HArray1OfOrientedClosedShell>(voids)); });
}
X_SETH(StepShape_FacetedBrep, C, SetFacetedBrep, 4)
X_GETH(C, FacetedBrep, 5)
X_SETH(StepShape_BrepWithVoids, C, SetBrepWithVoids, 6)
X_GETH(C, BrepWithVoids, 7)
OCX void StepShape_FacetedBrepAndBrepWithVoids_SetVoids_8(void* h, void* v)
{ Guard([&] { B(h)->SetVoids(Opt<StepShape_HArray1OfOrientedClosedShell>(v)); }); }
OCX void* StepShape_FacetedBrepAndBrepWithVoids_Voids_9(void* h) { return TRANS(B(h)->Voids()); }
OCX void* StepShape_FacetedBrepAndBrepWithVoids_VoidsValue_10(void* h, int num) { return TRANS(V(h)->VoidsValue(num)); }
OCX int StepShape_FacetedBrepAndBrepWithVoids_NbVoids_11(void* h) { return Guard(0, [&] { return V(h)->NbVoids(); }); }
