// Replacement for OCasToDotNet: BRepAdaptor.Surface made on a face, the surface BRepLProp.SurfaceTool reads.
#include "OCasToDotNet.hxx"
#include <BRepAdaptor_Surface.hxx>

OCX void* BRepAdaptor_Surface_Create_1(void* F, int R)
{ return Guard<void*>(nullptr, [&] { return OcxTransient(new BRepAdaptor_Surface(TopoDS::Face(Obj<TopoDS_Shape>(F)), R != 0)); }); }
