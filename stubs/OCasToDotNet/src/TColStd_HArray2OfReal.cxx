// Replacement for OCasToDotNet: TColStd.HArray2OfReal, made filled with one value.
#include "StepOcx.hxx"
#include <TColStd_HArray2OfReal.hxx>

OCX void* TColStd_HArray2OfReal_Create_1(int R1, int R2, int C1, int C2, double V) { return TRANS(new TColStd_HArray2OfReal(R1, R2, C1, C2, V)); }
