// Replacement for OCasToDotNet: StepFEA.CurveElementEndRelease, the releases of a curve element's end.
#include "StepOcx.hxx"
#include <StepFEA_CurveElementEndRelease.hxx>
#include <StepFEA_CurveElementEndCoordinateSystem.hxx>
#include <StepElement_HArray1OfCurveElementEndReleasePacket.hxx>
#define C StepFEA_CurveElementEndRelease
#define S StepFEA_CurveElementEndCoordinateSystem

X_NEW(C, 0)
OCX void StepFEA_CurveElementEndRelease_Init_1(void* h, void* cs, void* r)
{ Guard([&] { H<C>(h)->Init(Sel<S>(cs), Opt<StepElement_HArray1OfCurveElementEndReleasePacket>(r)); }); }
OCX void* StepFEA_CurveElementEndRelease_CoordinateSystem_2(void* h)
{ return Guard<void*>(nullptr, [&] { return New(new S(H<C>(h)->CoordinateSystem()), "StepFEA.CurveElementEndCoordinateSystem"); }); }
OCX void StepFEA_CurveElementEndRelease_SetCoordinateSystem_3(void* h, void* cs) { Guard([&] { H<C>(h)->SetCoordinateSystem(Sel<S>(cs)); }); }
X_GETH(C, Releases, 4)
X_SETH(StepElement_HArray1OfCurveElementEndReleasePacket, C, SetReleases, 5)
