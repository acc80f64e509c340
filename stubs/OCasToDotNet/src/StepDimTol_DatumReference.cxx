// Replacement for OCasToDotNet: StepDimTol.DatumReference.
#include "StepOcx.hxx"
#include <StepDimTol_DatumReference.hxx>
#include <StepDimTol_Datum.hxx>
#define C StepDimTol_DatumReference

X_NEW(C, 0)
OCX void StepDimTol_DatumReference_Init_1(void* h, int p, void* d) { Guard([&] { H<C>(h)->Init(p, Opt<StepDimTol_Datum>(d)); }); }
X_GETV(int, C, Precedence, 2)
X_SETV(int, int, C, SetPrecedence, 3)
X_GETH(C, ReferencedDatum, 4)
X_SETH(StepDimTol_Datum, C, SetReferencedDatum, 5)
