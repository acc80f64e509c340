// Replacement for OCasToDotNet: BRepPrimAPI.MakeOneAxis, the solid of a sphere or cylinder maker.
#include "OCasToDotNet.hxx"
#include <BRepPrimAPI_MakeOneAxis.hxx>

OCX void* BRepPrimAPI_MakeOneAxis_Solid_4(void* h) { return SHAPE(Obj<BRepPrimAPI_MakeOneAxis>(h).Solid()); }
