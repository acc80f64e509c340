// Replacement for OCasToDotNet: StepFEA.ConstantSurface3dElementCoordinateSystem, an axis and an angle.
#include "StepOcx.hxx"
#include <StepFEA_ConstantSurface3dElementCoordinateSystem.hxx>
#define C StepFEA_ConstantSurface3dElementCoordinateSystem

X_NEW(C, 0)
OCX void StepFEA_ConstantSurface3dElementCoordinateSystem_Init_1(void* h, void* n, int axis, double angle)
{ Guard([&] { H<C>(h)->Init(Opt<TCollection_HAsciiString>(n), axis, angle); }); }
X_GETV(int, C, Axis, 2)
X_SETV(int, int, C, SetAxis, 3)
X_GETV(double, C, Angle, 4)
X_SETV(double, double, C, SetAngle, 5)
