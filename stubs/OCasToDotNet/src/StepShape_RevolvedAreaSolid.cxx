// Replacement for OCasToDotNet: StepShape.RevolvedAreaSolid, a bounded surface revolved about an axis.
#include "StepOcx.hxx"
#include <StepShape_RevolvedAreaSolid.hxx>
#include <StepGeom_CurveBoundedSurface.hxx>
#include <StepGeom_Axis1Placement.hxx>
#define C StepShape_RevolvedAreaSolid

X_NEW(C, 0)
OCX void StepShape_RevolvedAreaSolid_Init_1(void* h, void* n, void* area)
{ Guard([&] { H<C>(h)->StepShape_SweptAreaSolid::Init(Opt<TCollection_HAsciiString>(n), Opt<StepGeom_CurveBoundedSurface>(area)); }); }
OCX void StepShape_RevolvedAreaSolid_Init_2(void* h, void* n, void* area, void* axis, double angle)
{ Guard([&] { H<C>(h)->Init(Opt<TCollection_HAsciiString>(n), Opt<StepGeom_CurveBoundedSurface>(area), Opt<StepGeom_Axis1Placement>(axis), angle); }); }
X_SETH(StepGeom_Axis1Placement, C, SetAxis, 3)
X_GETH(C, Axis, 4)
X_SETV(double, double, C, SetAngle, 5)
X_GETV(double, C, Angle, 6)
