// Replacement for OCasToDotNet: Extrema.SequenceOfPOnSurf, a sequence of points on a surface.
#include "OCasToDotNet.hxx"
#include <Extrema_SequenceOfPOnSurf.hxx>

static Extrema_SequenceOfPOnSurf& S(void* h) { return Obj<Extrema_SequenceOfPOnSurf>(h); }

OCX void* Extrema_SequenceOfPOnSurf_Create_0() { return New(new Extrema_SequenceOfPOnSurf(), "Extrema.SequenceOfPOnSurf"); }
OCX void Extrema_SequenceOfPOnSurf_Clear_2(void* h) { Guard([&] { S(h).Clear(); }); }
OCX void Extrema_SequenceOfPOnSurf_Remove_18(void* h, int i) { Guard([&] { S(h).Remove(i); }); }
OCX void Extrema_SequenceOfPOnSurf_Remove_19(void* h, int from, int to) { Guard([&] { S(h).Remove(from, to); }); }
