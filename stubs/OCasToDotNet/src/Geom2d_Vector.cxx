// Replacement for OCasToDotNet: Geom2d.Vector.
#include "OCasToDotNet.hxx"
#include <Geom2d_Vector.hxx>

static Handle(Geom2d_Vector) V(void* h) { return H<Geom2d_Vector>(h); }
#define GET(N, M) OCX double N(void* h) { return Guard(0.0, [&] { return V(h)->M(); }); }

OCX void Geom2d_Vector_Reverse_0(void* h) { Guard([&] { V(h)->Reverse(); }); }
OCX void* Geom2d_Vector_Reversed_1(void* h) { return Guard<void*>(nullptr, [&] { return OcxTransient(V(h)->Reversed()); }); }
OCX double Geom2d_Vector_Angle_2(void* h, void* O) { return Guard(0.0, [&] { return V(h)->Angle(V(O)); }); }
OCX void Geom2d_Vector_Coord_3(void* h, double* X, double* Y) { Guard([&] { V(h)->Coord(*X, *Y); }); }
GET(Geom2d_Vector_Magnitude_4, Magnitude)
GET(Geom2d_Vector_SquareMagnitude_5, SquareMagnitude)
GET(Geom2d_Vector_X_6, X)
GET(Geom2d_Vector_Y_7, Y)
OCX double Geom2d_Vector_Crossed_8(void* h, void* O) { return Guard(0.0, [&] { return V(h)->Crossed(V(O)); }); }
OCX double Geom2d_Vector_Dot_9(void* h, void* O) { return Guard(0.0, [&] { return V(h)->Dot(V(O)); }); }
OCX gp_Vec2d Geom2d_Vector_Vec2d_10(void* h) { return Guard(gp_Vec2d(), [&] { return V(h)->Vec2d(); }); }
