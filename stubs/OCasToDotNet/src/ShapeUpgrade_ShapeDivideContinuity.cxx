// Replacement for OCasToDotNet: ShapeUpgrade.ShapeDivideContinuity, a shape to split where it is not continuous.
#include "StepOcx.hxx"
#include <ShapeUpgrade_ShapeDivideContinuity.hxx>
#define C ShapeUpgrade_ShapeDivideContinuity

static C& D(void* h) { return Obj<C>(h); }
OCX void* ShapeUpgrade_ShapeDivideContinuity_Create_0() { return New(new C(), "ShapeUpgrade.ShapeDivideContinuity"); }
OCX void* ShapeUpgrade_ShapeDivideContinuity_Create_1(void* S)
{ return Guard<void*>(nullptr, [&] { return New(new C(Obj<TopoDS_Shape>(S)), "ShapeUpgrade.ShapeDivideContinuity"); }); }
OCX void ShapeUpgrade_ShapeDivideContinuity_SetTolerance_2(void* h, double t) { Guard([&] { D(h).SetTolerance(t); }); }
OCX void ShapeUpgrade_ShapeDivideContinuity_SetBoundaryCriterion_4(void* h, int c) { Guard([&] { D(h).SetBoundaryCriterion((GeomAbs_Shape)c); }); }
OCX void ShapeUpgrade_ShapeDivideContinuity_SetSurfaceCriterion_6(void* h, int c) { Guard([&] { D(h).SetSurfaceCriterion((GeomAbs_Shape)c); }); }
OCX void ShapeUpgrade_ShapeDivideContinuity_SetTolerance2d_3(void* h, double t) { Guard([&] { D(h).SetTolerance2d(t); }); }
OCX void ShapeUpgrade_ShapeDivideContinuity_SetPCurveCriterion_5(void* h, int c) { Guard([&] { D(h).SetPCurveCriterion((GeomAbs_Shape)c); }); }
