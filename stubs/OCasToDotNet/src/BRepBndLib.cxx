// Replacement for OCasToDotNet: BRepBndLib (BRepBndLib.General).
#include "OCasToDotNet.hxx"
#include <BRepBndLib.hxx>
#include <Bnd_Box.hxx>

OCX void BRepBndLib_Add_0(void* S, void* B, int useTriangulation)
{ Guard([&] { BRepBndLib::Add(Obj<TopoDS_Shape>(S), Obj<Bnd_Box>(B), useTriangulation != 0); }); }
OCX void BRepBndLib_AddClose_1(void* S, void* B) { Guard([&] { BRepBndLib::AddClose(Obj<TopoDS_Shape>(S), Obj<Bnd_Box>(B)); }); }
