// Replacement for OCasToDotNet: BRepPrim.Builder.
#include "OCasToDotNet.hxx"
#include <BRepPrim_Builder.hxx>
#include <TopoDS.hxx>
#include <gp_Pln.hxx>
#include <gp_Lin.hxx>
#include <gp_Circ.hxx>
#include <gp_Lin2d.hxx>
#include <gp_Circ2d.hxx>

static BRepPrim_Builder& B(void* h) { return Obj<BRepPrim_Builder>(h); }

OCX void* BRepPrim_Builder_Create_0() { return New(new BRepPrim_Builder(), "BRepPrim.Builder"); }
OCX void* BRepPrim_Builder_Create_1(void* b)
{ return Guard<void*>(nullptr, [&] { return New(new BRepPrim_Builder(Obj<BRep_Builder>(b)), "BRepPrim.Builder"); }); }
OCX void* BRepPrim_Builder_Builder_2(void* h)
{ return Guard<void*>(nullptr, [&] { return New(new BRep_Builder(B(h).Builder()), "BRep.Builder"); }); }
OCX void BRepPrim_Builder_MakeShell_3(void* h, void* S) { Guard([&] { B(h).MakeShell(Sh<TopoDS_Shell>(S)); }); }
OCX void BRepPrim_Builder_MakeWire_5(void* h, void* W) { Guard([&] { B(h).MakeWire(Sh<TopoDS_Wire>(W)); }); }
OCX void BRepPrim_Builder_MakeDegeneratedEdge_6(void* h, void* E) { Guard([&] { B(h).MakeDegeneratedEdge(Sh<TopoDS_Edge>(E)); }); }
OCX void BRepPrim_Builder_MakeVertex_12(void* h, void* V, gp_Pnt* P) { Guard([&] { B(h).MakeVertex(Sh<TopoDS_Vertex>(V), *P); }); }
OCX void BRepPrim_Builder_ReverseFace_13(void* h, void* F) { Guard([&] { B(h).ReverseFace(Sh<TopoDS_Face>(F)); }); }
OCX void BRepPrim_Builder_AddEdgeVertex_14(void* h, void* E, void* V, double P, int direct)
{ Guard([&] { B(h).AddEdgeVertex(Sh<TopoDS_Edge>(E), TopoDS::Vertex(Obj<TopoDS_Shape>(V)), P, direct != 0); }); }
OCX void BRepPrim_Builder_AddEdgeVertex_15(void* h, void* E, void* V, double P1, double P2)
{ Guard([&] { B(h).AddEdgeVertex(Sh<TopoDS_Edge>(E), TopoDS::Vertex(Obj<TopoDS_Shape>(V)), P1, P2); }); }
OCX void BRepPrim_Builder_SetParameters_16(void* h, void* E, void* V, double P1, double P2)
{ Guard([&] { B(h).SetParameters(Sh<TopoDS_Edge>(E), TopoDS::Vertex(Obj<TopoDS_Shape>(V)), P1, P2); }); }
OCX void BRepPrim_Builder_AddWireEdge_17(void* h, void* W, void* E, int direct)
{ Guard([&] { B(h).AddWireEdge(Sh<TopoDS_Wire>(W), TopoDS::Edge(Obj<TopoDS_Shape>(E)), direct != 0); }); }
OCX void BRepPrim_Builder_AddFaceWire_18(void* h, void* F, void* W)
{ Guard([&] { B(h).AddFaceWire(Sh<TopoDS_Face>(F), TopoDS::Wire(Obj<TopoDS_Shape>(W))); }); }
OCX void BRepPrim_Builder_AddShellFace_19(void* h, void* S, void* F)
{ Guard([&] { B(h).AddShellFace(Sh<TopoDS_Shell>(S), TopoDS::Face(Obj<TopoDS_Shape>(F))); }); }
OCX void BRepPrim_Builder_CompleteEdge_20(void* h, void* E) { Guard([&] { B(h).CompleteEdge(Sh<TopoDS_Edge>(E)); }); }
OCX void BRepPrim_Builder_CompleteWire_21(void* h, void* W) { Guard([&] { B(h).CompleteWire(Sh<TopoDS_Wire>(W)); }); }
OCX void BRepPrim_Builder_CompleteFace_22(void* h, void* F) { Guard([&] { B(h).CompleteFace(Sh<TopoDS_Face>(F)); }); }
OCX void BRepPrim_Builder_CompleteShell_23(void* h, void* S) { Guard([&] { B(h).CompleteShell(Sh<TopoDS_Shell>(S)); }); }
OCX void BRepPrim_Builder_MakeFace_4(void* h, void* F, void* P) { Guard([&] { B(h).MakeFace(Sh<TopoDS_Face>(F), Obj<gp_Pln>(P)); }); }
OCX void BRepPrim_Builder_MakeEdge_7(void* h, void* E, void* L) { Guard([&] { B(h).MakeEdge(Sh<TopoDS_Edge>(E), Obj<gp_Lin>(L)); }); }
OCX void BRepPrim_Builder_MakeEdge_8(void* h, void* E, void* C) { Guard([&] { B(h).MakeEdge(Sh<TopoDS_Edge>(E), Obj<gp_Circ>(C)); }); }
OCX void BRepPrim_Builder_SetPCurve_9(void* h, void* E, void* F, void* L)
{ Guard([&] { B(h).SetPCurve(Sh<TopoDS_Edge>(E), TopoDS::Face(Obj<TopoDS_Shape>(F)), Obj<gp_Lin2d>(L)); }); }
OCX void BRepPrim_Builder_SetPCurve_10(void* h, void* E, void* F, void* L1, void* L2)
{ Guard([&] { B(h).SetPCurve(Sh<TopoDS_Edge>(E), TopoDS::Face(Obj<TopoDS_Shape>(F)), Obj<gp_Lin2d>(L1), Obj<gp_Lin2d>(L2)); }); }
OCX void BRepPrim_Builder_SetPCurve_11(void* h, void* E, void* F, void* C)
{ Guard([&] { B(h).SetPCurve(Sh<TopoDS_Edge>(E), TopoDS::Face(Obj<TopoDS_Shape>(F)), Obj<gp_Circ2d>(C)); }); }
