// Replacement for OCasToDotNet: BRepPrimAPI.MakePrism.
#include "OCasToDotNet.hxx"
#include <BRepPrimAPI_MakePrism.hxx>

static BRepPrimAPI_MakePrism& Prism(void* h) { return Obj<BRepPrimAPI_MakePrism>(h); }

OCX void* BRepPrimAPI_MakePrism_Create_0(void* S, gp_Vec* V, int Copy, int Canonize)
{
  return Guard<void*>(nullptr, [&] {
    return New(new BRepPrimAPI_MakePrism(Obj<TopoDS_Shape>(S), *V, Copy != 0, Canonize != 0), "BRepPrimAPI.MakePrism"); });
}
OCX void* BRepPrimAPI_MakePrism_Create_1(void* S, gp_Dir* D, int Inf, int Copy, int Canonize)
{
  return Guard<void*>(nullptr, [&] {
    return New(new BRepPrimAPI_MakePrism(Obj<TopoDS_Shape>(S), *D, Inf != 0, Copy != 0, Canonize != 0), "BRepPrimAPI.MakePrism"); });
}
OCX void BRepPrimAPI_MakePrism_Build_3(void* h) { Guard([&] { Prism(h).Build(); }); }
OCX void* BRepPrimAPI_MakePrism_FirstShape_4(void* h) { return SHAPE(Prism(h).FirstShape()); }
OCX void* BRepPrimAPI_MakePrism_LastShape_5(void* h) { return SHAPE(Prism(h).LastShape()); }
OCX void* BRepPrimAPI_MakePrism_FirstShape_7(void* h, void* S) { return SHAPE(Prism(h).FirstShape(Obj<TopoDS_Shape>(S))); }
OCX void* BRepPrimAPI_MakePrism_LastShape_8(void* h, void* S) { return SHAPE(Prism(h).LastShape(Obj<TopoDS_Shape>(S))); }
OCX void* BRepPrimAPI_MakePrism_Prism_2(void* h)
{ return Guard<void*>(nullptr, [&] { return New(const_cast<BRepSweep_Prism*>(&Prism(h).Prism()), "BRepSweep.Prism"); }); }
OCX void* BRepPrimAPI_MakePrism_Generated_6(void* h, void* S)
{ return Guard<void*>(nullptr, [&] { return New(new TopTools_ListOfShape(Prism(h).Generated(Obj<TopoDS_Shape>(S))), "TopTools.ListOfShape"); }); }
