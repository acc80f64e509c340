// Replacement for OCasToDotNet: StepGeom.Ellipse.
#include "StepOcx.hxx"
#include <StepGeom_Ellipse.hxx>
#define C StepGeom_Ellipse

X_NEW(C, 0)
OCX void StepGeom_Ellipse_Init_1(void* h, void* n, void* pos)
{ Guard([&] { H<C>(h)->StepGeom_Conic::Init(Opt<TCollection_HAsciiString>(n), Obj<StepGeom_Axis2Placement>(pos)); }); }
OCX void StepGeom_Ellipse_Init_2(void* h, void* n, void* pos, double a, double b)
{ Guard([&] { H<C>(h)->Init(Opt<TCollection_HAsciiString>(n), Obj<StepGeom_Axis2Placement>(pos), a, b); }); }
X_SETV(double, double, C, SetSemiAxis1, 3)
X_GETV(double, C, SemiAxis1, 4)
X_SETV(double, double, C, SetSemiAxis2, 5)
X_GETV(double, C, SemiAxis2, 6)
