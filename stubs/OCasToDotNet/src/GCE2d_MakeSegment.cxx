// Replacement for OCasToDotNet: GCE2d.MakeSegment.
#include "OCasToDotNet.hxx"
#include <GCE2d_MakeSegment.hxx>
#include <Geom2d_TrimmedCurve.hxx>

template <class F> static void* Make(F f)
{ return Guard<void*>(nullptr, [&] { return New(f(), "GCE2d.MakeSegment"); }); }
static void* Value(void* h) { return Guard<void*>(nullptr, [&] { return OcxTransient(Obj<GCE2d_MakeSegment>(h).Value()); }); }

OCX void* GCE2d_MakeSegment_Create_0(gp_Pnt2d* P1, gp_Pnt2d* P2) { return Make([&] { return new GCE2d_MakeSegment(*P1, *P2); }); }
OCX void* GCE2d_MakeSegment_Create_1(gp_Pnt2d* P1, gp_Dir2d* V, gp_Pnt2d* P2)
{ return Make([&] { return new GCE2d_MakeSegment(*P1, *V, *P2); }); }
OCX void* GCE2d_MakeSegment_Create_2(void* L, double U1, double U2)
{ return Make([&] { return new GCE2d_MakeSegment(Obj<gp_Lin2d>(L), U1, U2); }); }
OCX void* GCE2d_MakeSegment_Create_3(void* L, gp_Pnt2d* P, double Ulast)
{ return Make([&] { return new GCE2d_MakeSegment(Obj<gp_Lin2d>(L), *P, Ulast); }); }
OCX void* GCE2d_MakeSegment_Create_4(void* L, gp_Pnt2d* P1, gp_Pnt2d* P2)
{ return Make([&] { return new GCE2d_MakeSegment(Obj<gp_Lin2d>(L), *P1, *P2); }); }
OCX void* GCE2d_MakeSegment_Value_5(void* h) { return Value(h); }
OCX void* GCE2d_MakeSegment_Operator_6(void* h) { return Value(h); }
