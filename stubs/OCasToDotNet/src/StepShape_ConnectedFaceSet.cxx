// Replacement for OCasToDotNet: StepShape.ConnectedFaceSet, a set of the faces given.
#include "StepOcx.hxx"
#include <StepShape_ConnectedFaceSet.hxx>
#include <StepShape_HArray1OfFace.hxx>
#include <StepShape_Face.hxx>

OCX void* StepShape_ConnectedFaceSet_Create_0(void* n, void** faces, int nb)
{
  return Guard<void*>(nullptr, [&] {
    Handle(StepShape_HArray1OfFace) set = new StepShape_HArray1OfFace(1, nb);
    for (int i = 1; i <= nb; i++) set->SetValue(i, H<StepShape_Face>(faces[i - 1]));
    Handle(StepShape_ConnectedFaceSet) s = new StepShape_ConnectedFaceSet();
    s->Init(Opt<TCollection_HAsciiString>(n), set);
    return OcxTransient(s); });
}
