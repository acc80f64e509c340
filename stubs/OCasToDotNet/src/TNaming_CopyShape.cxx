// Replacement for OCasToDotNet: TNaming.CopyShape, a shape copied with all its sub-shapes (job B16).
// Without a shape, a map or a result to fill, the copy is refused (the result stays as it was).
#include "StepOcx.hxx"
#include <TNaming_CopyShape.hxx>
#include <TColStd_IndexedDataMapOfTransientTransient.hxx>

OCX void TNaming_CopyShape_CopyTool_0(void* S, void* M, void* R)
{
  Guard([&] { TNaming_CopyShape::CopyTool(Obj<TopoDS_Shape>(S), Obj<TColStd_IndexedDataMapOfTransientTransient>(M), Obj<TopoDS_Shape>(R)); });
}
