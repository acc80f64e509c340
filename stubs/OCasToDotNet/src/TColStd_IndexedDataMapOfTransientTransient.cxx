// Replacement for OCasToDotNet: TColStd.IndexedDataMapOfTransientTransient, made empty.
#include "StepOcx.hxx"
#include <TColStd_IndexedDataMapOfTransientTransient.hxx>

OCX void* TColStd_IndexedDataMapOfTransientTransient_Create_0()
{ return New(new TColStd_IndexedDataMapOfTransientTransient(), "TColStd.IndexedDataMapOfTransientTransient"); }
