// Replacement for OCasToDotNet: BRepSweep.Tool.
#include "OCasToDotNet.hxx"
#include <BRepSweep_Tool.hxx>

static BRepSweep_Tool& T(void* h) { return Obj<BRepSweep_Tool>(h); }

OCX void* BRepSweep_Tool_Create_0(void* S)
{ return Guard<void*>(nullptr, [&] { return New(new BRepSweep_Tool(Obj<TopoDS_Shape>(S)), "BRepSweep.Tool"); }); }
OCX int BRepSweep_Tool_NbShapes_1(void* h) { return Guard(0, [&] { return T(h).NbShapes(); }); }
OCX int BRepSweep_Tool_Index_2(void* h, void* S) { return Guard(0, [&] { return T(h).Index(Obj<TopoDS_Shape>(S)); }); }
OCX void* BRepSweep_Tool_Shape_3(void* h, int i) { return SHAPE(T(h).Shape(i)); }
OCX int BRepSweep_Tool_Type_4(void* h, void* S) { return Guard(0, [&] { return (int)T(h).Type(Obj<TopoDS_Shape>(S)); }); }
OCX int BRepSweep_Tool_Orientation_5(void* h, void* S)
{ return Guard(0, [&] { return (int)T(h).Orientation(Obj<TopoDS_Shape>(S)); }); }
OCX void BRepSweep_Tool_SetOrientation_6(void* h, void* S, int Or)
{ Guard([&] { T(h).SetOrientation(Obj<TopoDS_Shape>(S), (TopAbs_Orientation)Or); }); }
