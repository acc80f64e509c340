// Replacement for OCasToDotNet: BRepLib.MakeFace.
#include "OCasToDotNet.hxx"
#include <BRepLib_MakeFace.hxx>
#include <Geom_Surface.hxx>
#include <gp_Pln.hxx>
#include <gp_Cylinder.hxx>
#include <gp_Cone.hxx>
#include <gp_Sphere.hxx>
#include <gp_Torus.hxx>

template <class F> static void* Make(F f)
{ return Guard<void*>(nullptr, [&] { return New(f(), "BRepLib.MakeFace"); }); }
static BRepLib_MakeFace& M(void* h) { return Obj<BRepLib_MakeFace>(h); }
static const TopoDS_Wire& W(void* p) { return TopoDS::Wire(Obj<TopoDS_Shape>(p)); }
static const TopoDS_Face& F(void* p) { return TopoDS::Face(Obj<TopoDS_Shape>(p)); }

OCX void* BRepLib_MakeFace_Create_0() { return Make([&] { return new BRepLib_MakeFace(); }); }
OCX void* BRepLib_MakeFace_Create_1(void* f) { return Make([&] { return new BRepLib_MakeFace(F(f)); }); }
OCX void* BRepLib_MakeFace_Create_2(void* P) { return Make([&] { return new BRepLib_MakeFace(Obj<gp_Pln>(P)); }); }
OCX void* BRepLib_MakeFace_Create_3(void* C) { return Make([&] { return new BRepLib_MakeFace(Obj<gp_Cylinder>(C)); }); }
OCX void* BRepLib_MakeFace_Create_4(void* C) { return Make([&] { return new BRepLib_MakeFace(Obj<gp_Cone>(C)); }); }
OCX void* BRepLib_MakeFace_Create_5(void* S) { return Make([&] { return new BRepLib_MakeFace(Obj<gp_Sphere>(S)); }); }
OCX void* BRepLib_MakeFace_Create_6(void* C) { return Make([&] { return new BRepLib_MakeFace(Obj<gp_Torus>(C)); }); }
OCX void* BRepLib_MakeFace_Create_7(void* S, double TolDegen)
{ return Make([&] { return new BRepLib_MakeFace(H<Geom_Surface>(S), TolDegen); }); }
OCX void* BRepLib_MakeFace_Create_8(void* P, double u1, double u2, double v1, double v2)
{ return Make([&] { return new BRepLib_MakeFace(Obj<gp_Pln>(P), u1, u2, v1, v2); }); }
OCX void* BRepLib_MakeFace_Create_9(void* C, double u1, double u2, double v1, double v2)
{ return Make([&] { return new BRepLib_MakeFace(Obj<gp_Cylinder>(C), u1, u2, v1, v2); }); }
OCX void* BRepLib_MakeFace_Create_10(void* C, double u1, double u2, double v1, double v2)
{ return Make([&] { return new BRepLib_MakeFace(Obj<gp_Cone>(C), u1, u2, v1, v2); }); }
OCX void* BRepLib_MakeFace_Create_11(void* S, double u1, double u2, double v1, double v2)
{ return Make([&] { return new BRepLib_MakeFace(Obj<gp_Sphere>(S), u1, u2, v1, v2); }); }
OCX void* BRepLib_MakeFace_Create_12(void* C, double u1, double u2, double v1, double v2)
{ return Make([&] { return new BRepLib_MakeFace(Obj<gp_Torus>(C), u1, u2, v1, v2); }); }
OCX void* BRepLib_MakeFace_Create_13(void* S, double u1, double u2, double v1, double v2, double TolDegen)
{ return Make([&] { return new BRepLib_MakeFace(H<Geom_Surface>(S), u1, u2, v1, v2, TolDegen); }); }
OCX void* BRepLib_MakeFace_Create_14(void* w, int OnlyPlane) { return Make([&] { return new BRepLib_MakeFace(W(w), OnlyPlane != 0); }); }
OCX void* BRepLib_MakeFace_Create_15(void* P, void* w, int Inside)
{ return Make([&] { return new BRepLib_MakeFace(Obj<gp_Pln>(P), W(w), Inside != 0); }); }
OCX void* BRepLib_MakeFace_Create_16(void* C, void* w, int Inside)
{ return Make([&] { return new BRepLib_MakeFace(Obj<gp_Cylinder>(C), W(w), Inside != 0); }); }
OCX void* BRepLib_MakeFace_Create_17(void* C, void* w, int Inside)
{ return Make([&] { return new BRepLib_MakeFace(Obj<gp_Cone>(C), W(w), Inside != 0); }); }
OCX void* BRepLib_MakeFace_Create_18(void* S, void* w, int Inside)
{ return Make([&] { return new BRepLib_MakeFace(Obj<gp_Sphere>(S), W(w), Inside != 0); }); }
OCX void* BRepLib_MakeFace_Create_19(void* C, void* w, int Inside)
{ return Make([&] { return new BRepLib_MakeFace(Obj<gp_Torus>(C), W(w), Inside != 0); }); }
OCX void* BRepLib_MakeFace_Create_20(void* S, void* w, int Inside)
{ return Make([&] { return new BRepLib_MakeFace(H<Geom_Surface>(S), W(w), Inside != 0); }); }
OCX void* BRepLib_MakeFace_Create_21(void* f, void* w) { return Make([&] { return new BRepLib_MakeFace(F(f), W(w)); }); }
OCX void BRepLib_MakeFace_Init_22(void* h, void* f) { Guard([&] { M(h).Init(F(f)); }); }
OCX void BRepLib_MakeFace_Init_23(void* h, void* S, int Bound, double TolDegen)
{ Guard([&] { M(h).Init(H<Geom_Surface>(S), Bound != 0, TolDegen); }); }
OCX void BRepLib_MakeFace_Init_24(void* h, void* S, double u1, double u2, double v1, double v2, double TolDegen)
{ Guard([&] { M(h).Init(H<Geom_Surface>(S), u1, u2, v1, v2, TolDegen); }); }
OCX void BRepLib_MakeFace_Add_25(void* h, void* w) { Guard([&] { M(h).Add(W(w)); }); }
OCX int BRepLib_MakeFace_Error_27(void* h) { return Guard((int)BRepLib_NoFace, [&] { return (int)M(h).Error(); }); }
OCX void* BRepLib_MakeFace_Face_28(void* h) { return SHAPE(M(h).Face()); }
