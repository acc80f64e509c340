// Replacement for OCasToDotNet: BRepTools.ShapeSet.
#include "OCasToDotNet.hxx"
#include <BRepTools_ShapeSet.hxx>
#include <BRep_Builder.hxx>

static BRepTools_ShapeSet& S(void* h) { return Obj<BRepTools_ShapeSet>(h); }

OCX void* BRepTools_ShapeSet_Create_0(int withTriangles)
{ return New(new BRepTools_ShapeSet(withTriangles != 0), "BRepTools.ShapeSet"); }
OCX void* BRepTools_ShapeSet_Create_1(void* B, int withTriangles)
{ return Guard<void*>(nullptr, [&] { return New(new BRepTools_ShapeSet(Obj<BRep_Builder>(B), withTriangles != 0), "BRepTools.ShapeSet"); }); }
OCX void BRepTools_ShapeSet_Clear_2(void* h) { Guard([&] { S(h).Clear(); }); }
OCX void BRepTools_ShapeSet_AddGeometry_3(void* h, void* s) { Guard([&] { S(h).AddGeometry(Obj<TopoDS_Shape>(s)); }); }
OCX void BRepTools_ShapeSet_AddShapes_10(void* h, void* S1, void* S2) { Guard([&] { S(h).AddShapes(Obj<TopoDS_Shape>(S1), Obj<TopoDS_Shape>(S2)); }); }
OCX void BRepTools_ShapeSet_Check_11(void* h, int T, void* s) { Guard([&] { S(h).Check((TopAbs_ShapeEnum)T, Obj<TopoDS_Shape>(s)); }); }
