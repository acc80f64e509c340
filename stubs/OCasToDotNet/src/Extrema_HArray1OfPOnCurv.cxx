// Replacement for OCasToDotNet: Extrema.HArray1OfPOnCurv.
#include "OCasToDotNet.hxx"
#include <Extrema_HArray1OfPOnCurv.hxx>

static Handle(Extrema_HArray1OfPOnCurv) A(void* h) { return H<Extrema_HArray1OfPOnCurv>(h); }

OCX void* Extrema_HArray1OfPOnCurv_Create_0(int Low, int Up)
{ return Guard<void*>(nullptr, [&] { return OcxTransient(new Extrema_HArray1OfPOnCurv(Low, Up)); }); }
OCX int Extrema_HArray1OfPOnCurv_Length_3(void* h) { return Guard(0, [&] { return A(h)->Length(); }); }
OCX int Extrema_HArray1OfPOnCurv_Lower_4(void* h) { return Guard(0, [&] { return A(h)->Lower(); }); }
OCX int Extrema_HArray1OfPOnCurv_Upper_5(void* h) { return Guard(0, [&] { return A(h)->Upper(); }); }
