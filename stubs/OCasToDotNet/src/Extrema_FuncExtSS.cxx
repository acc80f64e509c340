// Replacement for OCasToDotNet: Extrema.FuncExtSS.
#include "OCasToDotNet.hxx"
#include <Extrema_FuncExtSS.hxx>

static Extrema_FuncExtSS& F(void* h) { return Obj<Extrema_FuncExtSS>(h); }

OCX void* Extrema_FuncExtSS_Create_0() { return New(new Extrema_FuncExtSS(), "Extrema.FuncExtSS"); }
OCX int Extrema_FuncExtSS_NbVariables_3(void* h) { return Guard(0, [&] { return F(h).NbVariables(); }); }
OCX int Extrema_FuncExtSS_NbEquations_4(void* h) { return Guard(0, [&] { return F(h).NbEquations(); }); }
OCX int Extrema_FuncExtSS_GetStateNumber_8(void* h) { return Guard(0, [&] { return F(h).GetStateNumber(); }); }
OCX int Extrema_FuncExtSS_NbExt_9(void* h) { return Guard(0, [&] { return F(h).NbExt(); }); }
OCX double Extrema_FuncExtSS_SquareDistance_10(void* h, int N) { return Guard(0.0, [&] { return F(h).SquareDistance(N); }); }
OCX void* Extrema_FuncExtSS_PointOnS1_11(void* h, int N)
{ return Guard<void*>(nullptr, [&] { return New(new Extrema_POnSurf(F(h).PointOnS1(N)), "Extrema.POnSurf"); }); }
OCX void* Extrema_FuncExtSS_PointOnS2_12(void* h, int N)
{ return Guard<void*>(nullptr, [&] { return New(new Extrema_POnSurf(F(h).PointOnS2(N)), "Extrema.POnSurf"); }); }
