// Replacement for OCasToDotNet: StepGeom.BSplineSurfaceWithKnotsAndRationalBSplineSurface, a B-spline
// surface with its knots and weights (job B7).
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
OCX void StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_Init_3(void* h, void* n, int uDeg, int vDeg, void* pts,
  int form, int uClosed, int vClosed, int self, void* uMults, void* vMults, void* uKnots, void* vKnots, int spec, void* weights)
{
  Guard([&] { H<C>(h)->Init(Opt<TCollection_HAsciiString>(n), uDeg, vDeg, Opt<StepGeom_HArray2OfCartesianPoint>(pts),
    (StepGeom_BSplineSurfaceForm)form, (StepData_Logical)uClosed, (StepData_Logical)vClosed, (StepData_Logical)self,
    Opt<TColStd_HArray1OfInteger>(uMults), Opt<TColStd_HArray1OfInteger>(vMults), Opt<TColStd_HArray1OfReal>(uKnots),
    Opt<TColStd_HArray1OfReal>(vKnots), (StepGeom_KnotType)spec, Opt<TColStd_HArray2OfReal>(weights)); });
}

// through the parts and their arrays, so that a number out of range (or a part not given) is refused
static Handle(StepGeom_BSplineSurfaceWithKnots) K(void* h) { return Must(H<C>(h)->BSplineSurfaceWithKnots()); }
OCX int StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_UMultiplicitiesValue_10(void* h, int num)
{ return Guard(0, [&] { return Must(K(h)->UMultiplicities())->Value(num); }); }
OCX double StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_UKnotsValue_18(void* h, int num)
{ return Guard(0.0, [&] { return Must(K(h)->UKnots())->Value(num); }); }
OCX int StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_NbUKnots_19(void* h) { return Guard(0, [&] { return Must(K(h)->UKnots())->Length(); }); }
OCX int StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_KnotSpec_25(void* h) { return Guard(0, [&] { return (int)K(h)->KnotSpec(); }); }
OCX double StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_WeightsDataValue_28(void* h, int i, int j)
{ return Guard(0.0, [&] { return Must(Must(H<C>(h)->RationalBSplineSurface())->WeightsData())->Value(i, j); }); }
