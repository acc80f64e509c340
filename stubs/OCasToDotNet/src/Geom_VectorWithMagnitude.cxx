// Replacement for OCasToDotNet: Geom.VectorWithMagnitude.
#include "OCasToDotNet.hxx"
#include <Geom_VectorWithMagnitude.hxx>
#include <gp_Trsf.hxx>

static Handle(Geom_VectorWithMagnitude) V(void* h) { return H<Geom_VectorWithMagnitude>(h); }
template <class F> static void* Tr(F f) { return Guard<void*>(nullptr, [&] { return OcxTransient(f()); }); }

OCX void* Geom_VectorWithMagnitude_Create_0(gp_Vec* v) { return Tr([&] { return new Geom_VectorWithMagnitude(*v); }); }
OCX void* Geom_VectorWithMagnitude_Create_1(double X, double Y, double Z) { return Tr([&] { return new Geom_VectorWithMagnitude(X, Y, Z); }); }
OCX void* Geom_VectorWithMagnitude_Create_2(gp_Pnt* P1, gp_Pnt* P2) { return Tr([&] { return new Geom_VectorWithMagnitude(*P1, *P2); }); }
OCX void Geom_VectorWithMagnitude_SetCoord_3(void* h, double X, double Y, double Z) { Guard([&] { V(h)->SetCoord(X, Y, Z); }); }
OCX void Geom_VectorWithMagnitude_SetVec_4(void* h, gp_Vec* v) { Guard([&] { V(h)->SetVec(*v); }); }
OCX void Geom_VectorWithMagnitude_SetX_5(void* h, double X) { Guard([&] { V(h)->SetX(X); }); }
OCX void Geom_VectorWithMagnitude_SetY_6(void* h, double Y) { Guard([&] { V(h)->SetY(Y); }); }
OCX void Geom_VectorWithMagnitude_SetZ_7(void* h, double Z) { Guard([&] { V(h)->SetZ(Z); }); }
OCX double Geom_VectorWithMagnitude_Magnitude_8(void* h) { return Guard(0.0, [&] { return V(h)->Magnitude(); }); }
OCX double Geom_VectorWithMagnitude_SquareMagnitude_9(void* h) { return Guard(0.0, [&] { return V(h)->SquareMagnitude(); }); }
OCX void Geom_VectorWithMagnitude_Divide_16(void* h, double S) { Guard([&] { V(h)->Divide(S); }); }
OCX void* Geom_VectorWithMagnitude_Divided_17(void* h, double S) { return Tr([&] { return V(h)->Divided(S); }); }
OCX void* Geom_VectorWithMagnitude_Multiplied_18(void* h, double S) { return Tr([&] { return V(h)->Multiplied(S); }); }
OCX void Geom_VectorWithMagnitude_Multiply_19(void* h, double S) { Guard([&] { V(h)->Multiply(S); }); }
OCX void Geom_VectorWithMagnitude_Normalize_20(void* h) { Guard([&] { V(h)->Normalize(); }); }
OCX void* Geom_VectorWithMagnitude_Normalized_21(void* h) { return Tr([&] { return V(h)->Normalized(); }); }
OCX void Geom_VectorWithMagnitude_Transform_24(void* h, void* T) { Guard([&] { V(h)->Transform(Obj<gp_Trsf>(T)); }); }
OCX void* Geom_VectorWithMagnitude_Copy_25(void* h) { return Tr([&] { return V(h)->Copy(); }); }
