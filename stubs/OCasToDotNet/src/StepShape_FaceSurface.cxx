// Replacement for OCasToDotNet: StepShape.FaceSurface, a face on a STEP surface with no bounds of its own
// (its surface's natural ones).
#include "StepOcx.hxx"
#include <StepShape_FaceSurface.hxx>
#include <StepShape_HArray1OfFaceBound.hxx>
#include <StepGeom_Surface.hxx>

OCX void* StepShape_FaceSurface_Create_0(void* n, void* geometry, int sameSense)
{
  return Guard<void*>(nullptr, [&] {
    Handle(StepShape_FaceSurface) f = new StepShape_FaceSurface();
    f->Init(Opt<TCollection_HAsciiString>(n), new StepShape_HArray1OfFaceBound(), Opt<StepGeom_Surface>(geometry), sameSense != 0);
    return OcxTransient(f); });
}
