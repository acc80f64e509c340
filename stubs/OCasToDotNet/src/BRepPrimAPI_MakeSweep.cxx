// Replacement for OCasToDotNet: BRepPrimAPI.MakeSweep.
#include "OCasToDotNet.hxx"
#include <BRepPrimAPI_MakeSweep.hxx>

OCX void* BRepPrimAPI_MakeSweep_FirstShape_0(void* h) { return SHAPE(Obj<BRepPrimAPI_MakeSweep>(h).FirstShape()); }
OCX void* BRepPrimAPI_MakeSweep_LastShape_1(void* h) { return SHAPE(Obj<BRepPrimAPI_MakeSweep>(h).LastShape()); }
