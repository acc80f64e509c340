// Replacement for OCasToDotNet: TNaming.CopyShape, a shape copied with all its sub-shapes.
// Without a shape, a map or a result to fill, the copy is refused (the result stays as it was).
#include "StepOcx.hxx"
#include <TNaming_CopyShape.hxx>
#include <TColStd_IndexedDataMapOfTransientTransient.hxx>
#include <TNaming_TranslateTool.hxx>
#include <TopLoc_Location.hxx>

OCX void TNaming_CopyShape_CopyTool_0(void* S, void* M, void* R)
{
  Guard([&] { TNaming_CopyShape::CopyTool(Obj<TopoDS_Shape>(S), Obj<TColStd_IndexedDataMapOfTransientTransient>(M), Obj<TopoDS_Shape>(R)); });
}
OCX void TNaming_CopyShape_Translate_1(void* S, void* M, void* R, void* T)
{
  Guard([&] {
    TNaming_CopyShape::Translate(Obj<TopoDS_Shape>(S), Obj<TColStd_IndexedDataMapOfTransientTransient>(M), Obj<TopoDS_Shape>(R), H<TNaming_TranslateTool>(T)); });
}
OCX void* TNaming_CopyShape_Translate_2(void* L, void* M)
{
  return Guard<void*>(nullptr, [&] {
    return New(new TopLoc_Location(TNaming_CopyShape::Translate(Obj<TopLoc_Location>(L), Obj<TColStd_IndexedDataMapOfTransientTransient>(M))), "TopLoc.Location"); });
}
OCX void* TNaming_CopyShape_Create_3() { return New(new TNaming_CopyShape(), "TNaming.CopyShape"); }
