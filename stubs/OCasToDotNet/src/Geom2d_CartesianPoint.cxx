// Replacement for OCasToDotNet: Geom2d.CartesianPoint.
#include "OCasToDotNet.hxx"
#include <Geom2d_CartesianPoint.hxx>
#include <gp_Trsf2d.hxx>

static Handle(Geom2d_CartesianPoint) P(void* h) { return H<Geom2d_CartesianPoint>(h); }

OCX void* Geom2d_CartesianPoint_Create_0(gp_Pnt2d* p) { return Guard<void*>(nullptr, [&] { return OcxTransient(new Geom2d_CartesianPoint(*p)); }); }
OCX void* Geom2d_CartesianPoint_Create_1(double X, double Y)
{ return Guard<void*>(nullptr, [&] { return OcxTransient(new Geom2d_CartesianPoint(X, Y)); }); }
OCX void Geom2d_CartesianPoint_SetCoord_2(void* h, double X, double Y) { Guard([&] { P(h)->SetCoord(X, Y); }); }
OCX void Geom2d_CartesianPoint_SetPnt2d_3(void* h, gp_Pnt2d* p) { Guard([&] { P(h)->SetPnt2d(*p); }); }
OCX void Geom2d_CartesianPoint_SetX_4(void* h, double X) { Guard([&] { P(h)->SetX(X); }); }
OCX void Geom2d_CartesianPoint_SetY_5(void* h, double Y) { Guard([&] { P(h)->SetY(Y); }); }
OCX void Geom2d_CartesianPoint_Coord_6(void* h, double* X, double* Y) { Guard([&] { P(h)->Coord(*X, *Y); }); }
OCX gp_Pnt2d Geom2d_CartesianPoint_Pnt2d_7(void* h) { return Guard(gp_Pnt2d(), [&] { return P(h)->Pnt2d(); }); }
OCX double Geom2d_CartesianPoint_X_8(void* h) { return Guard(0.0, [&] { return P(h)->X(); }); }
OCX double Geom2d_CartesianPoint_Y_9(void* h) { return Guard(0.0, [&] { return P(h)->Y(); }); }
OCX void Geom2d_CartesianPoint_Transform_10(void* h, void* T) { Guard([&] { P(h)->Transform(Obj<gp_Trsf2d>(T)); }); }
OCX void* Geom2d_CartesianPoint_Copy_11(void* h) { return Guard<void*>(nullptr, [&] { return OcxTransient(P(h)->Copy()); }); }
