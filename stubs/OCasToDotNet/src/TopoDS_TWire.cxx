// Replacement for OCasToDotNet: TopoDS.TWire.
#include "OCasToDotNet.hxx"
#include <TopoDS_TWire.hxx>

OCX void* TopoDS_TWire_Create_0() { return OcxTransient(new TopoDS_TWire()); }
OCX int TopoDS_TWire_ShapeType_1(void* h) { return Guard(0, [&] { return (int)H<TopoDS_TWire>(h)->ShapeType(); }); }
OCX void* TopoDS_TWire_EmptyCopy_2(void* h) { return Guard<void*>(nullptr, [&] { return OcxTransient(H<TopoDS_TWire>(h)->EmptyCopy()); }); }
