// Replacement for OCasToDotNet: GCE2d.MakeHyperbola.
#include "OCasToDotNet.hxx"
#include <GCE2d_MakeHyperbola.hxx>
#include <Geom2d_Hyperbola.hxx>

template <class F> static void* Make(F f)
{ return Guard<void*>(nullptr, [&] { return New(f(), "GCE2d.MakeHyperbola"); }); }
static void* Value(void* h) { return Guard<void*>(nullptr, [&] { return OcxTransient(Obj<GCE2d_MakeHyperbola>(h).Value()); }); }

OCX void* GCE2d_MakeHyperbola_Create_0(void* H2) { return Make([&] { return new GCE2d_MakeHyperbola(Obj<gp_Hypr2d>(H2)); }); }
OCX void* GCE2d_MakeHyperbola_Create_1(gp_Ax2d* A, double Major, double Minor, int Sense)
{ return Make([&] { return new GCE2d_MakeHyperbola(*A, Major, Minor, Sense != 0); }); }
OCX void* GCE2d_MakeHyperbola_Create_2(gp_Ax22d* A, double Major, double Minor)
{ return Make([&] { return new GCE2d_MakeHyperbola(*A, Major, Minor); }); }
OCX void* GCE2d_MakeHyperbola_Create_3(gp_Pnt2d* S1, gp_Pnt2d* S2, gp_Pnt2d* C)
{ return Make([&] { return new GCE2d_MakeHyperbola(*S1, *S2, *C); }); }
OCX void* GCE2d_MakeHyperbola_Value_4(void* h) { return Value(h); }
OCX void* GCE2d_MakeHyperbola_Operator_5(void* h) { return Value(h); }
