// Replacement for OCasToDotNet: StepGeom.QuasiUniformSurfaceAndRationalBSplineSurface, a quasi-uniform B-spline
// surface with its weights.
#include "StepOcx.hxx"
#include <StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface.hxx>
#include <StepGeom_QuasiUniformSurface.hxx>
#include <StepGeom_RationalBSplineSurface.hxx>
#include <StepGeom_HArray2OfCartesianPoint.hxx>
#include <TColStd_HArray2OfReal.hxx>
#define C StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface
#define SURF Opt<TCollection_HAsciiString>(n), uDeg, vDeg, Opt<StepGeom_HArray2OfCartesianPoint>(pts), (StepGeom_BSplineSurfaceForm)form, \
  (StepData_Logical)uClosed, (StepData_Logical)vClosed, (StepData_Logical)self

X_NEW(C, 0)
OCX void StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface_Init_1(void* h, void* n, int uDeg, int vDeg, void* pts, int form, int uClosed, int vClosed, int self)
{ Guard([&] { H<C>(h)->StepGeom_BSplineSurface::Init(SURF); }); }
OCX void StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface_Init_2(void* h, void* n, int uDeg, int vDeg, void* pts, int form, int uClosed, int vClosed, int self, void* q, void* r)
{ Guard([&] { H<C>(h)->Init(SURF, Opt<StepGeom_QuasiUniformSurface>(q), Opt<StepGeom_RationalBSplineSurface>(r)); }); }
OCX void StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface_Init_3(void* h, void* n, int uDeg, int vDeg, void* pts, int form, int uClosed, int vClosed, int self, void* weights)
{ Guard([&] { H<C>(h)->Init(SURF, Opt<TColStd_HArray2OfReal>(weights)); }); }
X_SETH(StepGeom_QuasiUniformSurface, C, SetQuasiUniformSurface, 4)
X_GETH(C, QuasiUniformSurface, 5)
X_SETH(StepGeom_RationalBSplineSurface, C, SetRationalBSplineSurface, 6)
X_GETH(C, RationalBSplineSurface, 7)

// through the rational part and its weights (OCCT 7.6 would dereference them when not given),
// so that a number out of range is refused
static Handle(StepGeom_RationalBSplineSurface) R(void* h) { return Must(H<C>(h)->RationalBSplineSurface()); }
OCX void StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface_SetWeightsData_8(void* h, void* v) { Guard([&] { R(h)->SetWeightsData(Opt<TColStd_HArray2OfReal>(v)); }); }
OCX void* StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface_WeightsData_9(void* h) { return TRANS(R(h)->WeightsData()); }
OCX double StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface_WeightsDataValue_10(void* h, int i, int j) { return Guard(0.0, [&] { return Must(R(h)->WeightsData())->Value(i, j); }); }
OCX int StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface_NbWeightsDataI_11(void* h) { return Guard(0, [&] { return Must(R(h)->WeightsData())->ColLength(); }); }
OCX int StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface_NbWeightsDataJ_12(void* h) { return Guard(0, [&] { return Must(R(h)->WeightsData())->RowLength(); }); }
