// Replacement for OCasToDotNet: StepGeom.SurfaceReplica.
#include "StepOcx.hxx"
#include <StepGeom_SurfaceReplica.hxx>
#include <StepGeom_CartesianTransformationOperator3d.hxx>
#define C StepGeom_SurfaceReplica

X_NEW(C, 0)
OCX void StepGeom_SurfaceReplica_Init_1(void* h, void* n) { Guard([&] { H<C>(h)->StepRepr_RepresentationItem::Init(Opt<TCollection_HAsciiString>(n)); }); }
OCX void StepGeom_SurfaceReplica_Init_2(void* h, void* n, void* s, void* t)
{
  Guard([&] { H<C>(h)->Init(Opt<TCollection_HAsciiString>(n), Opt<StepGeom_Surface>(s), Opt<StepGeom_CartesianTransformationOperator3d>(t)); });
}
X_SETH(StepGeom_CartesianTransformationOperator3d, C, SetTransformation, 5)
X_GETH(C, Transformation, 6)
