// Replacement for OCasToDotNet: GProp.SelGProps.
#include "OCasToDotNet.hxx"
#include <GProp_SelGProps.hxx>
#include <gp_Cylinder.hxx>
#include <gp_Cone.hxx>
#include <gp_Sphere.hxx>
#include <gp_Torus.hxx>

template <class F> static void* Make(F f) { return Guard<void*>(nullptr, [&] { return New(f(), "GProp.SelGProps"); }); }
static GProp_SelGProps& G(void* h) { return Obj<GProp_SelGProps>(h); }

OCX void* GProp_SelGProps_Create_0() { return Make([&] { return new GProp_SelGProps(); }); }
OCX void* GProp_SelGProps_Create_1(void* S, double a1, double a2, double b1, double b2, gp_Pnt* L)
{ return Make([&] { return new GProp_SelGProps(Obj<gp_Cylinder>(S), a1, a2, b1, b2, *L); }); }
OCX void* GProp_SelGProps_Create_2(void* S, double a1, double a2, double b1, double b2, gp_Pnt* L)
{ return Make([&] { return new GProp_SelGProps(Obj<gp_Cone>(S), a1, a2, b1, b2, *L); }); }
OCX void* GProp_SelGProps_Create_3(void* S, double a1, double a2, double b1, double b2, gp_Pnt* L)
{ return Make([&] { return new GProp_SelGProps(Obj<gp_Sphere>(S), a1, a2, b1, b2, *L); }); }
OCX void* GProp_SelGProps_Create_4(void* S, double a1, double a2, double b1, double b2, gp_Pnt* L)
{ return Make([&] { return new GProp_SelGProps(Obj<gp_Torus>(S), a1, a2, b1, b2, *L); }); }
OCX void GProp_SelGProps_SetLocation_5(void* h, gp_Pnt* L) { Guard([&] { G(h).SetLocation(*L); }); }
OCX void GProp_SelGProps_Perform_6(void* h, void* S, double a1, double a2, double b1, double b2)
{ Guard([&] { G(h).Perform(Obj<gp_Cylinder>(S), a1, a2, b1, b2); }); }
OCX void GProp_SelGProps_Perform_7(void* h, void* S, double a1, double a2, double b1, double b2)
{ Guard([&] { G(h).Perform(Obj<gp_Cone>(S), a1, a2, b1, b2); }); }
OCX void GProp_SelGProps_Perform_8(void* h, void* S, double a1, double a2, double b1, double b2)
{ Guard([&] { G(h).Perform(Obj<gp_Sphere>(S), a1, a2, b1, b2); }); }
OCX void GProp_SelGProps_Perform_9(void* h, void* S, double a1, double a2, double b1, double b2)
{ Guard([&] { G(h).Perform(Obj<gp_Torus>(S), a1, a2, b1, b2); }); }
