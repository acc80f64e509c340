// Replacement for OCasToDotNet: StepFEA.AlignedCurve3dElementCoordinateSystem.
#include "StepOcx.hxx"
#include <StepFEA_AlignedCurve3dElementCoordinateSystem.hxx>
#include <StepFEA_FeaAxis2Placement3d.hxx>
#define C StepFEA_AlignedCurve3dElementCoordinateSystem

X_NEW(C, 0)
OCX void StepFEA_AlignedCurve3dElementCoordinateSystem_Init_1(void* h, void* n, void* cs)
{ Guard([&] { H<C>(h)->Init(Opt<TCollection_HAsciiString>(n), Opt<StepFEA_FeaAxis2Placement3d>(cs)); }); }
X_GETH(C, CoordinateSystem, 2)
X_SETH(StepFEA_FeaAxis2Placement3d, C, SetCoordinateSystem, 3)
