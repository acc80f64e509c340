// Replacement for OCasToDotNet: BRep.Builder (job B2).
#include "OCasToDotNet.hxx"
#include <BRep_Builder.hxx>
#include <Geom_Surface.hxx>
#include <Geom_Curve.hxx>
#include <Geom2d_Curve.hxx>

static BRep_Builder& B(void* h) { return Obj<BRep_Builder>(h); }
static TopoDS_Face& F(void* p) { return Sh<TopoDS_Face>(p); }
static TopoDS_Edge& E(void* p) { return Sh<TopoDS_Edge>(p); }
static TopoDS_Vertex& V(void* p) { return Sh<TopoDS_Vertex>(p); }

OCX void* BRep_Builder_Create_51() { return New(new BRep_Builder(), "BRep.Builder"); }
OCX void BRep_Builder_MakeFace_0(void* h, void* f) { Guard([&] { B(h).MakeFace(F(f)); }); }
OCX void BRep_Builder_MakeFace_1(void* h, void* f, void* S, double Tol)
{ Guard([&] { B(h).MakeFace(F(f), H<Geom_Surface>(S), Tol); }); }
OCX void BRep_Builder_UpdateFace_6(void* h, void* f, double Tol) { Guard([&] { B(h).UpdateFace(F(f), Tol); }); }
OCX void BRep_Builder_NaturalRestriction_7(void* h, void* f, int N) { Guard([&] { B(h).NaturalRestriction(F(f), N != 0); }); }
OCX void BRep_Builder_MakeEdge_8(void* h, void* e) { Guard([&] { B(h).MakeEdge(E(e)); }); }
OCX void BRep_Builder_MakeEdge_9(void* h, void* e, void* C, double Tol)
{ Guard([&] { B(h).MakeEdge(E(e), H<Geom_Curve>(C), Tol); }); }
OCX void BRep_Builder_UpdateEdge_14(void* h, void* e, void* C, double Tol)
{ Guard([&] { B(h).UpdateEdge(E(e), H<Geom_Curve>(C), Tol); }); }
OCX void BRep_Builder_UpdateEdge_16(void* h, void* e, void* C, void* f, double Tol)
{ Guard([&] { B(h).UpdateEdge(E(e), H<Geom2d_Curve>(C), F(f), Tol); }); }
OCX void BRep_Builder_UpdateEdge_32(void* h, void* e, double Tol) { Guard([&] { B(h).UpdateEdge(E(e), Tol); }); }
OCX void BRep_Builder_SameParameter_35(void* h, void* e, int S) { Guard([&] { B(h).SameParameter(E(e), S != 0); }); }
OCX void BRep_Builder_SameRange_36(void* h, void* e, int S) { Guard([&] { B(h).SameRange(E(e), S != 0); }); }
OCX void BRep_Builder_Degenerated_37(void* h, void* e, int D) { Guard([&] { B(h).Degenerated(E(e), D != 0); }); }
OCX void BRep_Builder_Range_38(void* h, void* e, double First, double Last, int Only3d)
{ Guard([&] { B(h).Range(E(e), First, Last, Only3d != 0); }); }
OCX void BRep_Builder_Range_40(void* h, void* e, void* f, double First, double Last)
{ Guard([&] { B(h).Range(E(e), F(f), First, Last); }); }
OCX void BRep_Builder_Transfert_41(void* h, void* Ein, void* Eout) { Guard([&] { B(h).Transfert(E(Ein), E(Eout)); }); }
OCX void BRep_Builder_MakeVertex_42(void* h, void* v) { Guard([&] { B(h).MakeVertex(V(v)); }); }
OCX void BRep_Builder_MakeVertex_43(void* h, void* v, gp_Pnt* P, double Tol) { Guard([&] { B(h).MakeVertex(V(v), *P, Tol); }); }
OCX void BRep_Builder_UpdateVertex_44(void* h, void* v, gp_Pnt* P, double Tol) { Guard([&] { B(h).UpdateVertex(V(v), *P, Tol); }); }
OCX void BRep_Builder_UpdateVertex_45(void* h, void* v, double P, void* e, double Tol)
{ Guard([&] { B(h).UpdateVertex(V(v), P, E(e), Tol); }); }
OCX void BRep_Builder_UpdateVertex_46(void* h, void* v, double P, void* e, void* f, double Tol)
{ Guard([&] { B(h).UpdateVertex(V(v), P, E(e), F(f), Tol); }); }
OCX void BRep_Builder_UpdateVertex_48(void* h, void* v, double U, double Vp, void* f, double Tol)
{ Guard([&] { B(h).UpdateVertex(V(v), U, Vp, F(f), Tol); }); }
OCX void BRep_Builder_UpdateVertex_49(void* h, void* v, double Tol) { Guard([&] { B(h).UpdateVertex(V(v), Tol); }); }
OCX void BRep_Builder_Transfert_50(void* h, void* Ein, void* Eout, void* Vin, void* Vout)
{ Guard([&] { B(h).Transfert(E(Ein), E(Eout), V(Vin), V(Vout)); }); }
