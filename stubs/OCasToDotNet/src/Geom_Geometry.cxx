// Replacement for OCasToDotNet: Geom.Geometry.
#include "OCasToDotNet.hxx"
#include <Geom_Geometry.hxx>
#include <gp_Trsf.hxx>

static Handle(Geom_Geometry) G(void* h) { return H<Geom_Geometry>(h); }
template <class F> static void* Tr(F f) { return Guard<void*>(nullptr, [&] { return OcxTransient(f()); }); }

OCX void Geom_Geometry_Mirror_0(void* h, gp_Pnt* P) { Guard([&] { G(h)->Mirror(*P); }); }
OCX void Geom_Geometry_Mirror_1(void* h, gp_Ax1* A1) { Guard([&] { G(h)->Mirror(*A1); }); }
OCX void Geom_Geometry_Mirror_2(void* h, gp_Ax2* A2) { Guard([&] { G(h)->Mirror(*A2); }); }
OCX void Geom_Geometry_Rotate_3(void* h, gp_Ax1* A1, double Ang) { Guard([&] { G(h)->Rotate(*A1, Ang); }); }
OCX void Geom_Geometry_Scale_4(void* h, gp_Pnt* P, double S) { Guard([&] { G(h)->Scale(*P, S); }); }
OCX void Geom_Geometry_Translate_5(void* h, gp_Vec* V) { Guard([&] { G(h)->Translate(*V); }); }
OCX void Geom_Geometry_Translate_6(void* h, gp_Pnt* P1, gp_Pnt* P2) { Guard([&] { G(h)->Translate(*P1, *P2); }); }
OCX void Geom_Geometry_Transform_7(void* h, void* T) { Guard([&] { G(h)->Transform(Obj<gp_Trsf>(T)); }); }
OCX void* Geom_Geometry_Mirrored_8(void* h, gp_Pnt* P) { return Tr([&] { return G(h)->Mirrored(*P); }); }
OCX void* Geom_Geometry_Mirrored_9(void* h, gp_Ax1* A1) { return Tr([&] { return G(h)->Mirrored(*A1); }); }
OCX void* Geom_Geometry_Mirrored_10(void* h, gp_Ax2* A2) { return Tr([&] { return G(h)->Mirrored(*A2); }); }
OCX void* Geom_Geometry_Rotated_11(void* h, gp_Ax1* A1, double Ang) { return Tr([&] { return G(h)->Rotated(*A1, Ang); }); }
OCX void* Geom_Geometry_Scaled_12(void* h, gp_Pnt* P, double S) { return Tr([&] { return G(h)->Scaled(*P, S); }); }
OCX void* Geom_Geometry_Transformed_13(void* h, void* T) { return Tr([&] { return G(h)->Transformed(Obj<gp_Trsf>(T)); }); }
OCX void* Geom_Geometry_Translated_14(void* h, gp_Vec* V) { return Tr([&] { return G(h)->Translated(*V); }); }
OCX void* Geom_Geometry_Translated_15(void* h, gp_Pnt* P1, gp_Pnt* P2) { return Tr([&] { return G(h)->Translated(*P1, *P2); }); }
OCX void* Geom_Geometry_Copy_16(void* h) { return Tr([&] { return G(h)->Copy(); }); }
