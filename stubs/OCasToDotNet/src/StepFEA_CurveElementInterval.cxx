// Replacement for OCasToDotNet: StepFEA.CurveElementInterval, an interval of a curve element.
#include "StepOcx.hxx"
#include <StepFEA_CurveElementInterval.hxx>
#include <StepFEA_CurveElementLocation.hxx>
#include <StepBasic_EulerAngles.hxx>
#define C StepFEA_CurveElementInterval

X_NEW(C, 0)
OCX void StepFEA_CurveElementInterval_Init_1(void* h, void* pos, void* angles)
{ Guard([&] { H<C>(h)->Init(Opt<StepFEA_CurveElementLocation>(pos), Opt<StepBasic_EulerAngles>(angles)); }); }
X_GETH(C, FinishPosition, 2)
X_SETH(StepFEA_CurveElementLocation, C, SetFinishPosition, 3)
X_GETH(C, EuAngles, 4)
X_SETH(StepBasic_EulerAngles, C, SetEuAngles, 5)
