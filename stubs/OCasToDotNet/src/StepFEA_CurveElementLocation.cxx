// Replacement for OCasToDotNet: StepFEA.CurveElementLocation, a location along a curve element.
#include "StepOcx.hxx"
#include <StepFEA_CurveElementLocation.hxx>
#include <StepFEA_FeaParametricPoint.hxx>
#define C StepFEA_CurveElementLocation

X_NEW(C, 0)
OCX void StepFEA_CurveElementLocation_Init_1(void* h, void* p) { Guard([&] { H<C>(h)->Init(Opt<StepFEA_FeaParametricPoint>(p)); }); }
X_GETH(C, Coordinate, 2)
X_SETH(StepFEA_FeaParametricPoint, C, SetCoordinate, 3)
