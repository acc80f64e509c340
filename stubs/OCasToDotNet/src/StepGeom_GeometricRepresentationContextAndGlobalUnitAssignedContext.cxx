// Replacement for OCasToDotNet: StepGeom.GeometricRepresentationContextAndGlobalUnitAssignedContext,
// the combined context of a STEP model's geometry and its units (job B6).
#include "StepOcx.hxx"
#include <StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext.hxx>
#include <StepGeom_GeometricRepresentationContext.hxx>
#include <StepRepr_GlobalUnitAssignedContext.hxx>
#define C StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext

X_NEW(C, 0)
OCX void StepGeom_GeometricRepresentationContextAndGlobalUnitAssignedContext_Init_3(void* h, void* id, void* type, int dim, void* units)
{
  Guard([&] { H<C>(h)->Init(Opt<TCollection_HAsciiString>(id), Opt<TCollection_HAsciiString>(type), dim,
                            H<StepBasic_HArray1OfNamedUnit>(units)); });
}
X_GETH(C, GeometricRepresentationContext, 5)
X_GETH(C, GlobalUnitAssignedContext, 7)
X_GETV(int, C, CoordinateSpaceDimension, 9)
X_GETV(int, C, NbUnits, 13)
