// Replacement for OCasToDotNet: StepFEA.Curve3dElementProperty, the intervals, end offsets and releases of a curve element.
#include "StepOcx.hxx"
#include <StepFEA_Curve3dElementProperty.hxx>
#include <StepFEA_HArray1OfCurveElementInterval.hxx>
#include <StepFEA_HArray1OfCurveElementEndOffset.hxx>
#include <StepFEA_HArray1OfCurveElementEndRelease.hxx>
#define C StepFEA_Curve3dElementProperty
#define S(p) Opt<TCollection_HAsciiString>(p)

X_NEW(C, 0)
OCX void StepFEA_Curve3dElementProperty_Init_1(void* h, void* id, void* d, void* intervals, void* offsets, void* releases)
{
  Guard([&] { H<C>(h)->Init(S(id), S(d), Opt<StepFEA_HArray1OfCurveElementInterval>(intervals), Opt<StepFEA_HArray1OfCurveElementEndOffset>(offsets),
                            Opt<StepFEA_HArray1OfCurveElementEndRelease>(releases)); });
}
X_GETH(C, PropertyId, 2)
X_SETH(TCollection_HAsciiString, C, SetPropertyId, 3)
X_GETH(C, Description, 4)
X_SETH(TCollection_HAsciiString, C, SetDescription, 5)
X_GETH(C, IntervalDefinitions, 6)
X_SETH(StepFEA_HArray1OfCurveElementInterval, C, SetIntervalDefinitions, 7)
X_GETH(C, EndOffsets, 8)
X_SETH(StepFEA_HArray1OfCurveElementEndOffset, C, SetEndOffsets, 9)
X_GETH(C, EndReleases, 10)
X_SETH(StepFEA_HArray1OfCurveElementEndRelease, C, SetEndReleases, 11)
