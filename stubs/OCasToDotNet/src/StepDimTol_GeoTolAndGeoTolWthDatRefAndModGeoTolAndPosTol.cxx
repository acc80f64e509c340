// Replacement for OCasToDotNet: StepDimTol.GeoTolAndGeoTolWthDatRefAndModGeoTolAndPosTol, the combined tolerance.
#include "StepOcx.hxx"
#include <StepDimTol_GeoTolAndGeoTolWthDatRefAndModGeoTolAndPosTol.hxx>
#include <StepDimTol_GeometricToleranceWithDatumReference.hxx>
#include <StepDimTol_ModifiedGeometricTolerance.hxx>
#include <StepDimTol_PositionTolerance.hxx>
#include <StepBasic_MeasureWithUnit.hxx>
#include <StepRepr_ShapeAspect.hxx>
#define C StepDimTol_GeoTolAndGeoTolWthDatRefAndModGeoTolAndPosTol

X_NEW(C, 0)
OCX void StepDimTol_GeoTolAndGeoTolWthDatRefAndModGeoTolAndPosTol_Init_1(void* h, void* n, void* d, void* m, void* sa, void* gtwdr, void* mgt)
{
  Guard([&] { H<C>(h)->Init(Opt<TCollection_HAsciiString>(n), Opt<TCollection_HAsciiString>(d), Opt<StepBasic_MeasureWithUnit>(m),
                            Opt<StepRepr_ShapeAspect>(sa), Opt<StepDimTol_GeometricToleranceWithDatumReference>(gtwdr),
                            Opt<StepDimTol_ModifiedGeometricTolerance>(mgt)); });
}
X_SETH(StepDimTol_GeometricToleranceWithDatumReference, C, SetGeometricToleranceWithDatumReference, 2)
X_GETH(C, GetGeometricToleranceWithDatumReference, 3)
X_SETH(StepDimTol_ModifiedGeometricTolerance, C, SetModifiedGeometricTolerance, 4)
X_GETH(C, GetModifiedGeometricTolerance, 5)
X_SETH(StepDimTol_PositionTolerance, C, SetPositionTolerance, 6)
X_GETH(C, GetPositionTolerance, 7)
