// Replacement for OCasToDotNet: StepGeom.GeometricRepresentationContextAndGlobalUnitAssignedContext,
// the combined context of a STEP model's geometry and its units.
#include "StepOcx.hxx"
#include <StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext.hxx>
#include <StepGeom_GeometricRepresentationContext.hxx>
#include <StepRepr_GlobalUnitAssignedContext.hxx>
#include <StepBasic_HArray1OfNamedUnit.hxx>
#define C StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext

X_NEW(C, 0)
OCX void StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext_Init_1(void* h, void* id, void* type)
{ Guard([&] { H<C>(h)->StepRepr_RepresentationContext::Init(Opt<TCollection_HAsciiString>(id), Opt<TCollection_HAsciiString>(type)); }); }
OCX void StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext_Init_2(void* h, void* id, void* type, void* g, void* u)
{
  Guard([&] { H<C>(h)->Init(Opt<TCollection_HAsciiString>(id), Opt<TCollection_HAsciiString>(type), Opt<StepGeom_GeometricRepresentationContext>(g),
                            Opt<StepRepr_GlobalUnitAssignedContext>(u)); });
}
OCX void StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext_Init_3(void* h, void* id, void* type, int dim, void* units)
{
  Guard([&] { H<C>(h)->Init(Opt<TCollection_HAsciiString>(id), Opt<TCollection_HAsciiString>(type), dim,
                            H<StepBasic_HArray1OfNamedUnit>(units)); });
}
X_SETH(StepGeom_GeometricRepresentationContext, C, SetGeometricRepresentationContext, 4)
X_GETH(C, GeometricRepresentationContext, 5)
X_SETH(StepRepr_GlobalUnitAssignedContext, C, SetGlobalUnitAssignedContext, 6)
X_GETH(C, GlobalUnitAssignedContext, 7)

// through the parts (OCCT 7.6 would dereference a part not given) and their arrays, so that a number out of range is refused
static Handle(StepGeom_GeometricRepresentationContext) G(void* h) { return Must(H<C>(h)->GeometricRepresentationContext()); }
static Handle(StepRepr_GlobalUnitAssignedContext) U(void* h) { return Must(H<C>(h)->GlobalUnitAssignedContext()); }
OCX void StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext_SetCoordinateSpaceDimension_8(void* h, int dim)
{ Guard([&] { G(h)->SetCoordinateSpaceDimension(dim); }); }
OCX int StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext_CoordinateSpaceDimension_9(void* h)
{ return Guard(0, [&] { return G(h)->CoordinateSpaceDimension(); }); }
OCX void StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext_SetUnits_10(void* h, void* units)
{ Guard([&] { U(h)->SetUnits(Opt<StepBasic_HArray1OfNamedUnit>(units)); }); }
OCX void* StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext_Units_11(void* h) { return TRANS(U(h)->Units()); }
OCX void* StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext_UnitsValue_12(void* h, int num)
{ return TRANS(Must(U(h)->Units())->Value(num)); }
OCX int StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext_NbUnits_13(void* h) { return Guard(0, [&] { return U(h)->NbUnits(); }); }
