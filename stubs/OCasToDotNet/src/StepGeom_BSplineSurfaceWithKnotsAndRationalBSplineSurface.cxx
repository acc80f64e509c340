// Replacement for OCasToDotNet: StepGeom.BSplineSurfaceWithKnotsAndRationalBSplineSurface, a B-spline
// surface with its knots and weights.
#include "StepOcx.hxx"
#include <StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface.hxx>
#include <StepGeom_BSplineSurfaceWithKnots.hxx>
#include <StepGeom_RationalBSplineSurface.hxx>
#include <StepGeom_HArray2OfCartesianPoint.hxx>
#include <TColStd_HArray1OfInteger.hxx>
#include <TColStd_HArray1OfReal.hxx>
#include <TColStd_HArray2OfReal.hxx>
#define C StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface

X_NEW(C, 0)
OCX void StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_Init_1(void* h, void* n, int uDeg, int vDeg, void* pts, int form, int uClosed, int vClosed, int self)
{
  Guard([&] { H<C>(h)->StepGeom_BSplineSurface::Init(Opt<TCollection_HAsciiString>(n), uDeg, vDeg, Opt<StepGeom_HArray2OfCartesianPoint>(pts),
    (StepGeom_BSplineSurfaceForm)form, (StepData_Logical)uClosed, (StepData_Logical)vClosed, (StepData_Logical)self); });
}
OCX void StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_Init_2(void* h, void* n, int uDeg, int vDeg, void* pts, int form, int uClosed, int vClosed, int self,
  void* knots, void* rational)
{
  Guard([&] { H<C>(h)->Init(Opt<TCollection_HAsciiString>(n), uDeg, vDeg, Opt<StepGeom_HArray2OfCartesianPoint>(pts),
    (StepGeom_BSplineSurfaceForm)form, (StepData_Logical)uClosed, (StepData_Logical)vClosed, (StepData_Logical)self,
    Opt<StepGeom_BSplineSurfaceWithKnots>(knots), Opt<StepGeom_RationalBSplineSurface>(rational)); });
}
OCX void StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_Init_3(void* h, void* n, int uDeg, int vDeg, void* pts,
  int form, int uClosed, int vClosed, int self, void* uMults, void* vMults, void* uKnots, void* vKnots, int spec, void* weights)
{
  Guard([&] { H<C>(h)->Init(Opt<TCollection_HAsciiString>(n), uDeg, vDeg, Opt<StepGeom_HArray2OfCartesianPoint>(pts),
    (StepGeom_BSplineSurfaceForm)form, (StepData_Logical)uClosed, (StepData_Logical)vClosed, (StepData_Logical)self,
    Opt<TColStd_HArray1OfInteger>(uMults), Opt<TColStd_HArray1OfInteger>(vMults), Opt<TColStd_HArray1OfReal>(uKnots),
    Opt<TColStd_HArray1OfReal>(vKnots), (StepGeom_KnotType)spec, Opt<TColStd_HArray2OfReal>(weights)); });
}

X_SETH(StepGeom_BSplineSurfaceWithKnots, C, SetBSplineSurfaceWithKnots, 4)
X_GETH(C, BSplineSurfaceWithKnots, 5)
X_SETH(StepGeom_RationalBSplineSurface, C, SetRationalBSplineSurface, 6)
X_GETH(C, RationalBSplineSurface, 7)

// through the parts and their arrays (OCCT 7.6 would dereference a part or an array not given),
// so that a number out of range (or a part not given) is refused
static Handle(StepGeom_BSplineSurfaceWithKnots) K(void* h) { return Must(H<C>(h)->BSplineSurfaceWithKnots()); }
static Handle(StepGeom_RationalBSplineSurface) R(void* h) { return Must(H<C>(h)->RationalBSplineSurface()); }
OCX void StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_SetUMultiplicities_8(void* h, void* v) { Guard([&] { K(h)->SetUMultiplicities(Opt<TColStd_HArray1OfInteger>(v)); }); }
OCX void* StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_UMultiplicities_9(void* h) { return TRANS(K(h)->UMultiplicities()); }
OCX int StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_UMultiplicitiesValue_10(void* h, int num)
{ return Guard(0, [&] { return Must(K(h)->UMultiplicities())->Value(num); }); }
OCX int StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_NbUMultiplicities_11(void* h) { return Guard(0, [&] { return Must(K(h)->UMultiplicities())->Length(); }); }
OCX void StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_SetVMultiplicities_12(void* h, void* v) { Guard([&] { K(h)->SetVMultiplicities(Opt<TColStd_HArray1OfInteger>(v)); }); }
OCX void* StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_VMultiplicities_13(void* h) { return TRANS(K(h)->VMultiplicities()); }
OCX int StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_VMultiplicitiesValue_14(void* h, int num)
{ return Guard(0, [&] { return Must(K(h)->VMultiplicities())->Value(num); }); }
OCX int StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_NbVMultiplicities_15(void* h) { return Guard(0, [&] { return Must(K(h)->VMultiplicities())->Length(); }); }
OCX void StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_SetUKnots_16(void* h, void* v) { Guard([&] { K(h)->SetUKnots(Opt<TColStd_HArray1OfReal>(v)); }); }
OCX void* StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_UKnots_17(void* h) { return TRANS(K(h)->UKnots()); }
OCX double StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_UKnotsValue_18(void* h, int num)
{ return Guard(0.0, [&] { return Must(K(h)->UKnots())->Value(num); }); }
OCX int StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_NbUKnots_19(void* h) { return Guard(0, [&] { return Must(K(h)->UKnots())->Length(); }); }
OCX void StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_SetVKnots_20(void* h, void* v) { Guard([&] { K(h)->SetVKnots(Opt<TColStd_HArray1OfReal>(v)); }); }
OCX void* StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_VKnots_21(void* h) { return TRANS(K(h)->VKnots()); }
OCX double StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_VKnotsValue_22(void* h, int num)
{ return Guard(0.0, [&] { return Must(K(h)->VKnots())->Value(num); }); }
OCX int StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_NbVKnots_23(void* h) { return Guard(0, [&] { return Must(K(h)->VKnots())->Length(); }); }
OCX void StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_SetKnotSpec_24(void* h, int v) { Guard([&] { K(h)->SetKnotSpec((StepGeom_KnotType)v); }); }
OCX int StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_KnotSpec_25(void* h) { return Guard(0, [&] { return (int)K(h)->KnotSpec(); }); }
OCX void StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_SetWeightsData_26(void* h, void* v) { Guard([&] { R(h)->SetWeightsData(Opt<TColStd_HArray2OfReal>(v)); }); }
OCX void* StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_WeightsData_27(void* h) { return TRANS(R(h)->WeightsData()); }
OCX double StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_WeightsDataValue_28(void* h, int i, int j)
{ return Guard(0.0, [&] { return Must(R(h)->WeightsData())->Value(i, j); }); }
OCX int StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_NbWeightsDataI_29(void* h) { return Guard(0, [&] { return Must(R(h)->WeightsData())->ColLength(); }); }
OCX int StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_NbWeightsDataJ_30(void* h) { return Guard(0, [&] { return Must(R(h)->WeightsData())->RowLength(); }); }
