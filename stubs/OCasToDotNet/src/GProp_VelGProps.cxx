// Replacement for OCasToDotNet: GProp.VelGProps.
#include "OCasToDotNet.hxx"
#include <GProp_VelGProps.hxx>
#include <gp_Cylinder.hxx>
#include <gp_Cone.hxx>
#include <gp_Sphere.hxx>
#include <gp_Torus.hxx>

template <class F> static void* Make(F f) { return Guard<void*>(nullptr, [&] { return New(f(), "GProp.VelGProps"); }); }
static GProp_VelGProps& G(void* h) { return Obj<GProp_VelGProps>(h); }

OCX void* GProp_VelGProps_Create_0() { return Make([&] { return new GProp_VelGProps(); }); }
OCX void* GProp_VelGProps_Create_1(void* S, double a1, double a2, double b1, double b2, gp_Pnt* L)
{ return Make([&] { return new GProp_VelGProps(Obj<gp_Cylinder>(S), a1, a2, b1, b2, *L); }); }
OCX void* GProp_VelGProps_Create_2(void* S, double a1, double a2, double b1, double b2, gp_Pnt* L)
{ return Make([&] { return new GProp_VelGProps(Obj<gp_Cone>(S), a1, a2, b1, b2, *L); }); }
OCX void* GProp_VelGProps_Create_3(void* S, double a1, double a2, double b1, double b2, gp_Pnt* L)
{ return Make([&] { return new GProp_VelGProps(Obj<gp_Sphere>(S), a1, a2, b1, b2, *L); }); }
OCX void* GProp_VelGProps_Create_4(void* S, double a1, double a2, double b1, double b2, gp_Pnt* L)
{ return Make([&] { return new GProp_VelGProps(Obj<gp_Torus>(S), a1, a2, b1, b2, *L); }); }
OCX void GProp_VelGProps_SetLocation_5(void* h, gp_Pnt* L) { Guard([&] { G(h).SetLocation(*L); }); }
OCX void GProp_VelGProps_Perform_6(void* h, void* S, double a1, double a2, double b1, double b2)
{ Guard([&] { G(h).Perform(Obj<gp_Cylinder>(S), a1, a2, b1, b2); }); }
OCX void GProp_VelGProps_Perform_7(void* h, void* S, double a1, double a2, double b1, double b2)
{ Guard([&] { G(h).Perform(Obj<gp_Cone>(S), a1, a2, b1, b2); }); }
OCX void GProp_VelGProps_Perform_8(void* h, void* S, double a1, double a2, double b1, double b2)
{ Guard([&] { G(h).Perform(Obj<gp_Sphere>(S), a1, a2, b1, b2); }); }
OCX void GProp_VelGProps_Perform_9(void* h, void* S, double a1, double a2, double b1, double b2)
{ Guard([&] { G(h).Perform(Obj<gp_Torus>(S), a1, a2, b1, b2); }); }
