// Replacement for OCasToDotNet: StepGeom.Pcurve (job B7).
#include "StepOcx.hxx"
#include <StepGeom_Pcurve.hxx>
#include <StepGeom_Surface.hxx>
#include <StepRepr_DefinitionalRepresentation.hxx>
#define C StepGeom_Pcurve

X_NEW(C, 0)
OCX void StepGeom_Pcurve_Init_2(void* h, void* n, void* s, void* r)
{ Guard([&] { H<C>(h)->Init(Opt<TCollection_HAsciiString>(n), Opt<StepGeom_Surface>(s), Opt<StepRepr_DefinitionalRepresentation>(r)); }); }
X_GETH(C, BasisSurface, 4)
