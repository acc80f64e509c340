// Replacement for OCasToDotNet: StepGeom.GeometricRepresentationContext, the context of a geometry and its dimension.
#include "StepOcx.hxx"
#include <StepGeom_GeometricRepresentationContext.hxx>
#define C StepGeom_GeometricRepresentationContext

X_NEW(C, 0)
OCX void StepGeom_GeometricRepresentationContext_Init_1(void* h, void* id, void* type)
{ Guard([&] { H<C>(h)->StepRepr_RepresentationContext::Init(Opt<TCollection_HAsciiString>(id), Opt<TCollection_HAsciiString>(type)); }); }
OCX void StepGeom_GeometricRepresentationContext_Init_2(void* h, void* id, void* type, int dim)
{ Guard([&] { H<C>(h)->Init(Opt<TCollection_HAsciiString>(id), Opt<TCollection_HAsciiString>(type), dim); }); }
X_SETV(int, int, C, SetCoordinateSpaceDimension, 3)
X_GETV(int, C, CoordinateSpaceDimension, 4)
