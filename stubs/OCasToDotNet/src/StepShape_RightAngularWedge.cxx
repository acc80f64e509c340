// Replacement for OCasToDotNet: StepShape.RightAngularWedge.
#include "StepOcx.hxx"
#include <StepShape_RightAngularWedge.hxx>
#include <StepGeom_Axis2Placement3d.hxx>
#define C StepShape_RightAngularWedge

X_NEW(C, 0)
OCX void StepShape_RightAngularWedge_Init_2(void* h, void* n, void* pos, double x, double y, double z, double ltx)
{ Guard([&] { H<C>(h)->Init(Opt<TCollection_HAsciiString>(n), Opt<StepGeom_Axis2Placement3d>(pos), x, y, z, ltx); }); }
X_GETH(C, Position, 4)
X_GETV(double, C, X, 6)
X_GETV(double, C, Y, 8)
X_GETV(double, C, Z, 10)
X_GETV(double, C, Ltx, 12)
OCX void StepShape_RightAngularWedge_Init_1(void* h, void* n) { Guard([&] { H<C>(h)->StepRepr_RepresentationItem::Init(Opt<TCollection_HAsciiString>(n)); }); }
X_SETH(StepGeom_Axis2Placement3d, C, SetPosition, 3)
X_SETV(double, double, C, SetX, 5)
X_SETV(double, double, C, SetY, 7)
X_SETV(double, double, C, SetZ, 9)
X_SETV(double, double, C, SetLtx, 11)
