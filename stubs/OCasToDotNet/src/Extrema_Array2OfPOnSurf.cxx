// Replacement for OCasToDotNet: Extrema.Array2OfPOnSurf.
#include "OCasToDotNet.hxx"
#include <Extrema_Array2OfPOnSurf.hxx>

static Extrema_Array2OfPOnSurf& A(void* h) { return Obj<Extrema_Array2OfPOnSurf>(h); }

OCX void* Extrema_Array2OfPOnSurf_Create_0(int R1, int R2, int C1, int C2)
{ return Guard<void*>(nullptr, [&] { return New(new Extrema_Array2OfPOnSurf(R1, R2, C1, C2), "Extrema.Array2OfPOnSurf"); }); }
OCX void Extrema_Array2OfPOnSurf_Destroy_4(void* h) { Guard([&] { A(h).Resize(A(h).LowerRow(), A(h).LowerRow(), A(h).LowerCol(), A(h).LowerCol(), false); }); }
OCX int Extrema_Array2OfPOnSurf_ColLength_6(void* h) { return Guard(0, [&] { return A(h).ColLength(); }); }
OCX int Extrema_Array2OfPOnSurf_RowLength_7(void* h) { return Guard(0, [&] { return A(h).RowLength(); }); }
OCX int Extrema_Array2OfPOnSurf_LowerCol_8(void* h) { return Guard(0, [&] { return A(h).LowerCol(); }); }
OCX int Extrema_Array2OfPOnSurf_LowerRow_9(void* h) { return Guard(0, [&] { return A(h).LowerRow(); }); }
OCX int Extrema_Array2OfPOnSurf_UpperCol_10(void* h) { return Guard(0, [&] { return A(h).UpperCol(); }); }
OCX int Extrema_Array2OfPOnSurf_UpperRow_11(void* h) { return Guard(0, [&] { return A(h).UpperRow(); }); }
