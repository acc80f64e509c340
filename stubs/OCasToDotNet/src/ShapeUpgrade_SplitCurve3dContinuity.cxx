// Replacement for OCasToDotNet: ShapeUpgrade.SplitCurve3dContinuity. A splitter given no curve
// is refused: Compute does nothing and GetCurve is null.
#include "StepOcx.hxx"
#include <ShapeUpgrade_SplitCurve3dContinuity.hxx>
#include <Geom_Curve.hxx>
#define C ShapeUpgrade_SplitCurve3dContinuity

X_NEW(C, 0)
OCX void ShapeUpgrade_SplitCurve3dContinuity_SetCriterion_1(void* h, int c) { Guard([&] { H<C>(h)->SetCriterion((GeomAbs_Shape)c); }); }
OCX void ShapeUpgrade_SplitCurve3dContinuity_SetTolerance_2(void* h, double t) { Guard([&] { H<C>(h)->SetTolerance(t); }); }
OCX void ShapeUpgrade_SplitCurve3dContinuity_Compute_3(void* h) { Guard([&] { Must(H<C>(h)->GetCurve()); H<C>(h)->Compute(); }); }
X_GETH(C, GetCurve, 4)
