// Replacement for OCasToDotNet: StepFEA.CurveElementEndOffset, the offset of a curve element's end.
#include "StepOcx.hxx"
#include <StepFEA_CurveElementEndOffset.hxx>
#include <StepFEA_CurveElementEndCoordinateSystem.hxx>
#include <TColStd_HArray1OfReal.hxx>
#define C StepFEA_CurveElementEndOffset
#define S StepFEA_CurveElementEndCoordinateSystem

X_NEW(C, 0)
OCX void StepFEA_CurveElementEndOffset_Init_1(void* h, void* cs, void* v) { Guard([&] { H<C>(h)->Init(Sel<S>(cs), Opt<TColStd_HArray1OfReal>(v)); }); }
OCX void* StepFEA_CurveElementEndOffset_CoordinateSystem_2(void* h)
{ return Guard<void*>(nullptr, [&] { return New(new S(H<C>(h)->CoordinateSystem()), "StepFEA.CurveElementEndCoordinateSystem"); }); }
OCX void StepFEA_CurveElementEndOffset_SetCoordinateSystem_3(void* h, void* cs) { Guard([&] { H<C>(h)->SetCoordinateSystem(Sel<S>(cs)); }); }
X_GETH(C, OffsetVector, 4)
X_SETH(TColStd_HArray1OfReal, C, SetOffsetVector, 5)
