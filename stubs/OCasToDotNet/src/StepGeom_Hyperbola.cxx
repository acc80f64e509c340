// Replacement for OCasToDotNet: StepGeom.Hyperbola.
#include "StepOcx.hxx"
#include <StepGeom_Hyperbola.hxx>
#define C StepGeom_Hyperbola

X_NEW(C, 0)
OCX void StepGeom_Hyperbola_Init_1(void* h, void* n, void* pos)
{ Guard([&] { H<C>(h)->StepGeom_Conic::Init(Opt<TCollection_HAsciiString>(n), Obj<StepGeom_Axis2Placement>(pos)); }); }
OCX void StepGeom_Hyperbola_Init_2(void* h, void* n, void* pos, double a, double b)
{ Guard([&] { H<C>(h)->Init(Opt<TCollection_HAsciiString>(n), Obj<StepGeom_Axis2Placement>(pos), a, b); }); }
X_SETV(double, double, C, SetSemiAxis, 3)
X_GETV(double, C, SemiAxis, 4)
X_SETV(double, double, C, SetSemiImagAxis, 5)
X_GETV(double, C, SemiImagAxis, 6)
