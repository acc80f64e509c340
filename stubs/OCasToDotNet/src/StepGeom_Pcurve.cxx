// Replacement for OCasToDotNet: StepGeom.Pcurve.
#include "StepOcx.hxx"
#include <StepGeom_Pcurve.hxx>
#include <StepGeom_Surface.hxx>
#include <StepRepr_DefinitionalRepresentation.hxx>
#define C StepGeom_Pcurve

X_NEW(C, 0)
OCX void StepGeom_Pcurve_Init_1(void* h, void* n) { Guard([&] { H<C>(h)->StepRepr_RepresentationItem::Init(Opt<TCollection_HAsciiString>(n)); }); }
OCX void StepGeom_Pcurve_Init_2(void* h, void* n, void* s, void* r)
{ Guard([&] { H<C>(h)->Init(Opt<TCollection_HAsciiString>(n), Opt<StepGeom_Surface>(s), Opt<StepRepr_DefinitionalRepresentation>(r)); }); }
X_SETH(StepGeom_Surface, C, SetBasisSurface, 3)
X_GETH(C, BasisSurface, 4)
X_SETH(StepRepr_DefinitionalRepresentation, C, SetReferenceToCurve, 5)
X_GETH(C, ReferenceToCurve, 6)
