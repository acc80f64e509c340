// Replacement for OCasToDotNet: GCE2d.MakeArcOfEllipse.
#include "OCasToDotNet.hxx"
#include <GCE2d_MakeArcOfEllipse.hxx>
#include <Geom2d_TrimmedCurve.hxx>

template <class F> static void* Make(F f)
{ return Guard<void*>(nullptr, [&] { return New(f(), "GCE2d.MakeArcOfEllipse"); }); }
static void* Value(void* h) { return Guard<void*>(nullptr, [&] { return OcxTransient(Obj<GCE2d_MakeArcOfEllipse>(h).Value()); }); }

OCX void* GCE2d_MakeArcOfEllipse_Create_0(void* E, double A1, double A2, int Sense)
{ return Make([&] { return new GCE2d_MakeArcOfEllipse(Obj<gp_Elips2d>(E), A1, A2, Sense != 0); }); }
OCX void* GCE2d_MakeArcOfEllipse_Create_1(void* E, gp_Pnt2d* P, double A, int Sense)
{ return Make([&] { return new GCE2d_MakeArcOfEllipse(Obj<gp_Elips2d>(E), *P, A, Sense != 0); }); }
OCX void* GCE2d_MakeArcOfEllipse_Create_2(void* E, gp_Pnt2d* P1, gp_Pnt2d* P2, int Sense)
{ return Make([&] { return new GCE2d_MakeArcOfEllipse(Obj<gp_Elips2d>(E), *P1, *P2, Sense != 0); }); }
OCX void* GCE2d_MakeArcOfEllipse_Value_3(void* h) { return Value(h); }
OCX void* GCE2d_MakeArcOfEllipse_Operator_4(void* h) { return Value(h); }
