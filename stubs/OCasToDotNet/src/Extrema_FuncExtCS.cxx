// Replacement for OCasToDotNet: Extrema.FuncExtCS.
#include "OCasToDotNet.hxx"
#include <Extrema_FuncExtCS.hxx>

static Extrema_FuncExtCS& F(void* h) { return Obj<Extrema_FuncExtCS>(h); }

OCX void* Extrema_FuncExtCS_Create_0() { return New(new Extrema_FuncExtCS(), "Extrema.FuncExtCS"); }
OCX int Extrema_FuncExtCS_NbVariables_3(void* h) { return Guard(0, [&] { return F(h).NbVariables(); }); }
OCX int Extrema_FuncExtCS_NbEquations_4(void* h) { return Guard(0, [&] { return F(h).NbEquations(); }); }
OCX int Extrema_FuncExtCS_GetStateNumber_8(void* h) { return Guard(0, [&] { return F(h).GetStateNumber(); }); }
OCX int Extrema_FuncExtCS_NbExt_9(void* h) { return Guard(0, [&] { return F(h).NbExt(); }); }
OCX double Extrema_FuncExtCS_SquareDistance_10(void* h, int N) { return Guard(0.0, [&] { return F(h).SquareDistance(N); }); }
OCX void* Extrema_FuncExtCS_PointOnSurface_12(void* h, int N)
{ return Guard<void*>(nullptr, [&] { return New(new Extrema_POnSurf(F(h).PointOnSurface(N)), "Extrema.POnSurf"); }); }
