// Replacement for OCasToDotNet: IGESSolid.Torus.
#include "StepOcx.hxx"
#include <IGESSolid_Torus.hxx>
#define C IGESSolid_Torus

X_NEW(C, 0)
OCX void IGESSolid_Torus_Init_1(void* h, double R1, double R2, gp_XYZ* P, gp_XYZ* D) { Guard([&] { H<C>(h)->Init(R1, R2, *P, *D); }); }
X_GETV(double, C, MajorRadius, 2)
X_GETV(double, C, DiscRadius, 3)
X_GETV(gp_Pnt, C, AxisPoint, 4)
X_GETV(gp_Dir, C, Axis, 6)
X_GETV(gp_Pnt, C, TransformedAxisPoint, 5)
X_GETV(gp_Dir, C, TransformedAxis, 7)
