// Replacement for OCasToDotNet: StepGeom.GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx, the combined
// context of a STEP model's geometry, its units and its uncertainty.
#include "StepOcx.hxx"
#include <StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx.hxx>
#include <StepGeom_GeometricRepresentationContext.hxx>
#include <StepRepr_GlobalUnitAssignedContext.hxx>
#include <StepRepr_GlobalUncertaintyAssignedContext.hxx>
#include <StepBasic_HArray1OfNamedUnit.hxx>
#include <StepBasic_HArray1OfUncertaintyMeasureWithUnit.hxx>
#define C StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx

X_NEW(C, 0)
OCX void StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_Init_1(void* h, void* id, void* type)
{ Guard([&] { H<C>(h)->StepRepr_RepresentationContext::Init(Opt<TCollection_HAsciiString>(id), Opt<TCollection_HAsciiString>(type)); }); }
OCX void StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_Init_2(void* h, void* id, void* type, void* g, void* u, void* unc)
{
  Guard([&] { H<C>(h)->Init(Opt<TCollection_HAsciiString>(id), Opt<TCollection_HAsciiString>(type), Opt<StepGeom_GeometricRepresentationContext>(g),
                            Opt<StepRepr_GlobalUnitAssignedContext>(u), Opt<StepRepr_GlobalUncertaintyAssignedContext>(unc)); });
}
OCX void StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_Init_3(void* h, void* id, void* type, int dim, void* units, void* unc)
{
  Guard([&] { H<C>(h)->Init(Opt<TCollection_HAsciiString>(id), Opt<TCollection_HAsciiString>(type), dim,
                            Opt<StepBasic_HArray1OfNamedUnit>(units), Opt<StepBasic_HArray1OfUncertaintyMeasureWithUnit>(unc)); });
}
X_SETH(StepGeom_GeometricRepresentationContext, C, SetGeometricRepresentationContext, 4)
X_GETH(C, GeometricRepresentationContext, 5)
X_SETH(StepRepr_GlobalUnitAssignedContext, C, SetGlobalUnitAssignedContext, 6)
X_GETH(C, GlobalUnitAssignedContext, 7)
X_SETH(StepRepr_GlobalUncertaintyAssignedContext, C, SetGlobalUncertaintyAssignedContext, 8)
X_GETH(C, GlobalUncertaintyAssignedContext, 9)

// through the parts (OCCT 7.6 would dereference a part not given) and their arrays, so that a number out of range is refused
static Handle(StepGeom_GeometricRepresentationContext) G(void* h) { return Must(H<C>(h)->GeometricRepresentationContext()); }
static Handle(StepRepr_GlobalUnitAssignedContext) U(void* h) { return Must(H<C>(h)->GlobalUnitAssignedContext()); }
static Handle(StepRepr_GlobalUncertaintyAssignedContext) N(void* h) { return Must(H<C>(h)->GlobalUncertaintyAssignedContext()); }
OCX void StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_SetCoordinateSpaceDimension_10(void* h, int dim)
{ Guard([&] { G(h)->SetCoordinateSpaceDimension(dim); }); }
OCX int StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_CoordinateSpaceDimension_11(void* h)
{ return Guard(0, [&] { return G(h)->CoordinateSpaceDimension(); }); }
OCX void StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_SetUnits_12(void* h, void* units)
{ Guard([&] { U(h)->SetUnits(Opt<StepBasic_HArray1OfNamedUnit>(units)); }); }
OCX void* StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_Units_13(void* h) { return TRANS(U(h)->Units()); }
OCX void* StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_UnitsValue_14(void* h, int num) { return TRANS(Must(U(h)->Units())->Value(num)); }
OCX int StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_NbUnits_15(void* h) { return Guard(0, [&] { return U(h)->NbUnits(); }); }
OCX void StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_SetUncertainty_16(void* h, void* unc)
{ Guard([&] { N(h)->SetUncertainty(Opt<StepBasic_HArray1OfUncertaintyMeasureWithUnit>(unc)); }); }
OCX void* StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_Uncertainty_17(void* h) { return TRANS(N(h)->Uncertainty()); }
OCX void* StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_UncertaintyValue_18(void* h, int num)
{ return TRANS(Must(N(h)->Uncertainty())->Value(num)); }
OCX int StepGeom_GeomRepContextAndGlobUnitAssCtxAndGlobUncertaintyAssCtx_NbUncertainty_19(void* h) { return Guard(0, [&] { return N(h)->NbUncertainty(); }); }
