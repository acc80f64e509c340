// Replacement for OCasToDotNet: StepShape.SweptAreaSolid, a solid swept from a bounded surface.
#include "StepOcx.hxx"
#include <StepShape_SweptAreaSolid.hxx>
#include <StepGeom_CurveBoundedSurface.hxx>
#define C StepShape_SweptAreaSolid

X_NEW(C, 0)
OCX void StepShape_SweptAreaSolid_Init_1(void* h, void* n) { Guard([&] { H<C>(h)->StepRepr_RepresentationItem::Init(Opt<TCollection_HAsciiString>(n)); }); }
OCX void StepShape_SweptAreaSolid_Init_2(void* h, void* n, void* area)
{ Guard([&] { H<C>(h)->Init(Opt<TCollection_HAsciiString>(n), Opt<StepGeom_CurveBoundedSurface>(area)); }); }
X_SETH(StepGeom_CurveBoundedSurface, C, SetSweptArea, 3)
X_GETH(C, SweptArea, 4)
