// Replacement for OCasToDotNet: TColStd.HArray1OfInteger, made filled with one value.
#include "StepOcx.hxx"
#include <TColStd_HArray1OfInteger.hxx>

OCX void* TColStd_HArray1OfInteger_Create_1(int Low, int Up, int V) { return TRANS(new TColStd_HArray1OfInteger(Low, Up, V)); }
