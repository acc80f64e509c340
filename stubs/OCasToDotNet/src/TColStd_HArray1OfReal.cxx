// Replacement for OCasToDotNet: TColStd.HArray1OfReal, made filled with one value.
#include "StepOcx.hxx"
#include <TColStd_HArray1OfReal.hxx>

OCX void* TColStd_HArray1OfReal_Create_1(int Low, int Up, double V) { return TRANS(new TColStd_HArray1OfReal(Low, Up, V)); }
