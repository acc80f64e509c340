// Replacement for OCasToDotNet: Geom2d.Point.
#include "OCasToDotNet.hxx"
#include <Geom2d_Point.hxx>

static Handle(Geom2d_Point) P(void* h) { return H<Geom2d_Point>(h); }

OCX void Geom2d_Point_Coord_0(void* h, double* X, double* Y) { Guard([&] { P(h)->Coord(*X, *Y); }); }
OCX gp_Pnt2d Geom2d_Point_Pnt2d_1(void* h) { return Guard(gp_Pnt2d(), [&] { return P(h)->Pnt2d(); }); }
OCX double Geom2d_Point_X_2(void* h) { return Guard(0.0, [&] { return P(h)->X(); }); }
OCX double Geom2d_Point_Y_3(void* h) { return Guard(0.0, [&] { return P(h)->Y(); }); }
OCX double Geom2d_Point_Distance_4(void* h, void* O) { return Guard(0.0, [&] { return P(h)->Distance(P(O)); }); }
OCX double Geom2d_Point_SquareDistance_5(void* h, void* O) { return Guard(0.0, [&] { return P(h)->SquareDistance(P(O)); }); }
