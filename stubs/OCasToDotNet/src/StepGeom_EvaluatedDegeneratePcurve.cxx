// Replacement for OCasToDotNet: StepGeom.EvaluatedDegeneratePcurve, a degenerate pcurve with its equivalent point.
#include "StepOcx.hxx"
#include <StepGeom_EvaluatedDegeneratePcurve.hxx>
#include <StepGeom_CartesianPoint.hxx>
#include <StepGeom_Surface.hxx>
#include <StepRepr_DefinitionalRepresentation.hxx>
#define C StepGeom_EvaluatedDegeneratePcurve

X_NEW(C, 0)
OCX void StepGeom_EvaluatedDegeneratePcurve_Init_1(void* h, void* n, void* s, void* r)
{ Guard([&] { H<C>(h)->StepGeom_DegeneratePcurve::Init(Opt<TCollection_HAsciiString>(n), Opt<StepGeom_Surface>(s), Opt<StepRepr_DefinitionalRepresentation>(r)); }); }
OCX void StepGeom_EvaluatedDegeneratePcurve_Init_2(void* h, void* n, void* s, void* r, void* p)
{
  Guard([&] { H<C>(h)->Init(Opt<TCollection_HAsciiString>(n), Opt<StepGeom_Surface>(s), Opt<StepRepr_DefinitionalRepresentation>(r),
                            Opt<StepGeom_CartesianPoint>(p)); });
}
X_SETH(StepGeom_CartesianPoint, C, SetEquivalentPoint, 3)
X_GETH(C, EquivalentPoint, 4)
