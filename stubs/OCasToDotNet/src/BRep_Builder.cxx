// Replacement for OCasToDotNet: BRep.Builder.
#include "OCasToDotNet.hxx"
#include <BRep_Builder.hxx>
#include <Geom_Surface.hxx>
#include <Geom_Curve.hxx>
#include <Geom2d_Curve.hxx>
#include <Poly_Triangulation.hxx>
#include <Poly_Polygon3D.hxx>
#include <Poly_Polygon2D.hxx>
#include <Poly_PolygonOnTriangulation.hxx>
#include <TopLoc_Location.hxx>

static BRep_Builder& B(void* h) { return Obj<BRep_Builder>(h); }
static TopoDS_Face& F(void* p) { return Sh<TopoDS_Face>(p); }
static TopoDS_Edge& E(void* p) { return Sh<TopoDS_Edge>(p); }
static TopoDS_Vertex& V(void* p) { return Sh<TopoDS_Vertex>(p); }
static TopLoc_Location& L(void* p) { return Obj<TopLoc_Location>(p); }
static Handle(Geom_Surface) S(void* p) { return H<Geom_Surface>(p); }
static Handle(Geom2d_Curve) C2(void* p) { return H<Geom2d_Curve>(p); }
static Handle(Poly_Triangulation) T(void* p) { return H<Poly_Triangulation>(p); }
static Handle(Poly_PolygonOnTriangulation) N(void* p) { return H<Poly_PolygonOnTriangulation>(p); }
static Handle(Poly_Polygon2D) P2(void* p) { return H<Poly_Polygon2D>(p); }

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
OCX void BRep_Builder_MakeFace_2(void* h, void* f, void* s, void* l, double Tol) { Guard([&] { B(h).MakeFace(F(f), S(s), L(l), Tol); }); }
OCX void BRep_Builder_MakeFace_3(void* h, void* f, void* t) { Guard([&] { B(h).MakeFace(F(f), T(t)); }); }
OCX void BRep_Builder_UpdateFace_4(void* h, void* f, void* s, void* l, double Tol) { Guard([&] { B(h).UpdateFace(F(f), S(s), L(l), Tol); }); }
OCX void BRep_Builder_UpdateFace_5(void* h, void* f, void* t) { Guard([&] { B(h).UpdateFace(F(f), T(t)); }); }
OCX void BRep_Builder_MakeEdge_10(void* h, void* e, void* C, void* l, double Tol) { Guard([&] { B(h).MakeEdge(E(e), H<Geom_Curve>(C), L(l), Tol); }); }
OCX void BRep_Builder_MakeEdge_11(void* h, void* e, void* P) { Guard([&] { B(h).MakeEdge(E(e), H<Poly_Polygon3D>(P)); }); }
OCX void BRep_Builder_MakeEdge_12(void* h, void* e, void* n, void* t) { Guard([&] { B(h).MakeEdge(E(e), N(n), T(t)); }); }
OCX void BRep_Builder_MakeEdge_13(void* h, void* e, void* n, void* t, void* l) { Guard([&] { B(h).MakeEdge(E(e), N(n), T(t), L(l)); }); }
OCX void BRep_Builder_UpdateEdge_15(void* h, void* e, void* C, void* l, double Tol) { Guard([&] { B(h).UpdateEdge(E(e), H<Geom_Curve>(C), L(l), Tol); }); }
OCX void BRep_Builder_UpdateEdge_17(void* h, void* e, void* c1, void* c2, void* f, double Tol)
{ Guard([&] { B(h).UpdateEdge(E(e), C2(c1), C2(c2), F(f), Tol); }); }
OCX void BRep_Builder_UpdateEdge_18(void* h, void* e, void* c, void* s, void* l, double Tol)
{ Guard([&] { B(h).UpdateEdge(E(e), C2(c), S(s), L(l), Tol); }); }
OCX void BRep_Builder_UpdateEdge_19(void* h, void* e, void* c, void* s, void* l, double Tol, gp_Pnt2d* Pf, gp_Pnt2d* Pl)
{ Guard([&] { B(h).UpdateEdge(E(e), C2(c), S(s), L(l), Tol, *Pf, *Pl); }); }
OCX void BRep_Builder_UpdateEdge_20(void* h, void* e, void* c1, void* c2, void* s, void* l, double Tol)
{ Guard([&] { B(h).UpdateEdge(E(e), C2(c1), C2(c2), S(s), L(l), Tol); }); }
OCX void BRep_Builder_UpdateEdge_21(void* h, void* e, void* c1, void* c2, void* s, void* l, double Tol, gp_Pnt2d* Pf, gp_Pnt2d* Pl)
{ Guard([&] { B(h).UpdateEdge(E(e), C2(c1), C2(c2), S(s), L(l), Tol, *Pf, *Pl); }); }
OCX void BRep_Builder_UpdateEdge_22(void* h, void* e, void* P) { Guard([&] { B(h).UpdateEdge(E(e), H<Poly_Polygon3D>(P)); }); }
OCX void BRep_Builder_UpdateEdge_23(void* h, void* e, void* P, void* l) { Guard([&] { B(h).UpdateEdge(E(e), H<Poly_Polygon3D>(P), L(l)); }); }
OCX void BRep_Builder_UpdateEdge_24(void* h, void* e, void* n, void* t) { Guard([&] { B(h).UpdateEdge(E(e), N(n), T(t)); }); }
OCX void BRep_Builder_UpdateEdge_25(void* h, void* e, void* n, void* t, void* l) { Guard([&] { B(h).UpdateEdge(E(e), N(n), T(t), L(l)); }); }
OCX void BRep_Builder_UpdateEdge_26(void* h, void* e, void* n1, void* n2, void* t) { Guard([&] { B(h).UpdateEdge(E(e), N(n1), N(n2), T(t)); }); }
OCX void BRep_Builder_UpdateEdge_27(void* h, void* e, void* n1, void* n2, void* t, void* l)
{ Guard([&] { B(h).UpdateEdge(E(e), N(n1), N(n2), T(t), L(l)); }); }
OCX void BRep_Builder_UpdateEdge_28(void* h, void* e, void* P, void* f) { Guard([&] { B(h).UpdateEdge(E(e), P2(P), F(f)); }); }
OCX void BRep_Builder_UpdateEdge_29(void* h, void* e, void* P, void* s, void* l) { Guard([&] { B(h).UpdateEdge(E(e), P2(P), S(s), L(l)); }); }
OCX void BRep_Builder_UpdateEdge_30(void* h, void* e, void* p1, void* p2, void* f) { Guard([&] { B(h).UpdateEdge(E(e), P2(p1), P2(p2), F(f)); }); }
OCX void BRep_Builder_UpdateEdge_31(void* h, void* e, void* p1, void* p2, void* s, void* l)
{ Guard([&] { B(h).UpdateEdge(E(e), P2(p1), P2(p2), S(s), L(l)); }); }
OCX void BRep_Builder_Continuity_33(void* h, void* e, void* f1, void* f2, int C) { Guard([&] { B(h).Continuity(E(e), F(f1), F(f2), (GeomAbs_Shape)C); }); }
OCX void BRep_Builder_Continuity_34(void* h, void* e, void* s1, void* s2, void* l1, void* l2, int C)
{ Guard([&] { B(h).Continuity(E(e), S(s1), S(s2), L(l1), L(l2), (GeomAbs_Shape)C); }); }
OCX void BRep_Builder_Range_39(void* h, void* e, void* s, void* l, double First, double Last)
{ Guard([&] { B(h).Range(E(e), S(s), L(l), First, Last); }); }
OCX void BRep_Builder_UpdateVertex_47(void* h, void* v, double P, void* e, void* s, void* l, double Tol)
{ Guard([&] { B(h).UpdateVertex(V(v), P, E(e), S(s), L(l), Tol); }); }
