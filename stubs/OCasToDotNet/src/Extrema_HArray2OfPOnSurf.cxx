// Replacement for OCasToDotNet: Extrema.HArray2OfPOnSurf.
#include "OCasToDotNet.hxx"
#include <Extrema_HArray2OfPOnSurf.hxx>

static Extrema_HArray2OfPOnSurf& A(void* h) { return *H<Extrema_HArray2OfPOnSurf>(h); }

OCX void* Extrema_HArray2OfPOnSurf_Create_0(int R1, int R2, int C1, int C2)
{ return Guard<void*>(nullptr, [&] { return OcxTransient(new Extrema_HArray2OfPOnSurf(R1, R2, C1, C2)); }); }
OCX int Extrema_HArray2OfPOnSurf_ColLength_3(void* h) { return Guard(0, [&] { return A(h).ColLength(); }); }
OCX int Extrema_HArray2OfPOnSurf_RowLength_4(void* h) { return Guard(0, [&] { return A(h).RowLength(); }); }
OCX int Extrema_HArray2OfPOnSurf_LowerCol_5(void* h) { return Guard(0, [&] { return A(h).LowerCol(); }); }
OCX int Extrema_HArray2OfPOnSurf_LowerRow_6(void* h) { return Guard(0, [&] { return A(h).LowerRow(); }); }
OCX int Extrema_HArray2OfPOnSurf_UpperCol_7(void* h) { return Guard(0, [&] { return A(h).UpperCol(); }); }
OCX int Extrema_HArray2OfPOnSurf_UpperRow_8(void* h) { return Guard(0, [&] { return A(h).UpperRow(); }); }
