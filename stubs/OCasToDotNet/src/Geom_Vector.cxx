// Replacement for OCasToDotNet: Geom.Vector.
#include "OCasToDotNet.hxx"
#include <Geom_Vector.hxx>

static Handle(Geom_Vector) V(void* h) { return H<Geom_Vector>(h); }
#define GET(N, M) OCX double N(void* h) { return Guard(0.0, [&] { return V(h)->M(); }); }

OCX void Geom_Vector_Reverse_0(void* h) { Guard([&] { V(h)->Reverse(); }); }
OCX void* Geom_Vector_Reversed_1(void* h) { return Guard<void*>(nullptr, [&] { return OcxTransient(V(h)->Reversed()); }); }
OCX double Geom_Vector_Angle_2(void* h, void* O) { return Guard(0.0, [&] { return V(h)->Angle(V(O)); }); }
OCX double Geom_Vector_AngleWithRef_3(void* h, void* O, void* R) { return Guard(0.0, [&] { return V(h)->AngleWithRef(V(O), V(R)); }); }
OCX void Geom_Vector_Coord_4(void* h, double* X, double* Y, double* Z) { Guard([&] { V(h)->Coord(*X, *Y, *Z); }); }
GET(Geom_Vector_Magnitude_5, Magnitude)
GET(Geom_Vector_SquareMagnitude_6, SquareMagnitude)
GET(Geom_Vector_X_7, X)
GET(Geom_Vector_Y_8, Y)
GET(Geom_Vector_Z_9, Z)
OCX void Geom_Vector_Cross_10(void* h, void* O) { Guard([&] { V(h)->Cross(V(O)); }); }
OCX void* Geom_Vector_Crossed_11(void* h, void* O) { return Guard<void*>(nullptr, [&] { return OcxTransient(V(h)->Crossed(V(O))); }); }
OCX void Geom_Vector_CrossCross_12(void* h, void* V1, void* V2) { Guard([&] { V(h)->CrossCross(V(V1), V(V2)); }); }
OCX void* Geom_Vector_CrossCrossed_13(void* h, void* V1, void* V2)
{ return Guard<void*>(nullptr, [&] { return OcxTransient(V(h)->CrossCrossed(V(V1), V(V2))); }); }
OCX double Geom_Vector_Dot_14(void* h, void* O) { return Guard(0.0, [&] { return V(h)->Dot(V(O)); }); }
OCX double Geom_Vector_DotCross_15(void* h, void* V1, void* V2) { return Guard(0.0, [&] { return V(h)->DotCross(V(V1), V(V2)); }); }
OCX gp_Vec Geom_Vector_Vec_16(void* h) { return Guard(gp_Vec(), [&] { return V(h)->Vec(); }); }
