// Replacement for OCasToDotNet: BRepSweep.Builder.
#include "OCasToDotNet.hxx"
#include <BRepSweep_Builder.hxx>

static BRepSweep_Builder& B(void* h) { return Obj<BRepSweep_Builder>(h); }

OCX void* BRepSweep_Builder_Create_0(void* b)
{ return Guard<void*>(nullptr, [&] { return New(new BRepSweep_Builder(Obj<BRep_Builder>(b)), "BRepSweep.Builder"); }); }
OCX void* BRepSweep_Builder_Builder_1(void* h)
{ return Guard<void*>(nullptr, [&] { return New(new BRep_Builder(B(h).Builder()), "BRep.Builder"); }); }
OCX void BRepSweep_Builder_MakeCompound_2(void* h, void* S) { Guard([&] { B(h).MakeCompound(Obj<TopoDS_Shape>(S)); }); }
OCX void BRepSweep_Builder_MakeCompSolid_3(void* h, void* S) { Guard([&] { B(h).MakeCompSolid(Obj<TopoDS_Shape>(S)); }); }
OCX void BRepSweep_Builder_MakeSolid_4(void* h, void* S) { Guard([&] { B(h).MakeSolid(Obj<TopoDS_Shape>(S)); }); }
OCX void BRepSweep_Builder_MakeShell_5(void* h, void* S) { Guard([&] { B(h).MakeShell(Obj<TopoDS_Shape>(S)); }); }
OCX void BRepSweep_Builder_MakeWire_6(void* h, void* S) { Guard([&] { B(h).MakeWire(Obj<TopoDS_Shape>(S)); }); }
OCX void BRepSweep_Builder_Add_7(void* h, void* S1, void* S2, int Orient)
{ Guard([&] { B(h).Add(Obj<TopoDS_Shape>(S1), Obj<TopoDS_Shape>(S2), (TopAbs_Orientation)Orient); }); }
OCX void BRepSweep_Builder_Add_8(void* h, void* S1, void* S2)
{ Guard([&] { B(h).Add(Obj<TopoDS_Shape>(S1), Obj<TopoDS_Shape>(S2)); }); }
