// Replacement for OCasToDotNet: StepGeom.CurveReplica.
#include "StepOcx.hxx"
#include <StepGeom_CurveReplica.hxx>
#include <StepGeom_CartesianTransformationOperator.hxx>
#define C StepGeom_CurveReplica

X_NEW(C, 0)
OCX void StepGeom_CurveReplica_Init_1(void* h, void* n) { Guard([&] { H<C>(h)->StepRepr_RepresentationItem::Init(Opt<TCollection_HAsciiString>(n)); }); }
OCX void StepGeom_CurveReplica_Init_2(void* h, void* n, void* c, void* t)
{ Guard([&] { H<C>(h)->Init(Opt<TCollection_HAsciiString>(n), Opt<StepGeom_Curve>(c), Opt<StepGeom_CartesianTransformationOperator>(t)); }); }
X_SETH(StepGeom_CartesianTransformationOperator, C, SetTransformation, 5)
X_GETH(C, Transformation, 6)
