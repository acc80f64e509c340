// Replacement for OCasToDotNet: IGESSolid.Ellipsoid.
#include "StepOcx.hxx"
#include <IGESSolid_Ellipsoid.hxx>
#define C IGESSolid_Ellipsoid

X_NEW(C, 0)
OCX void IGESSolid_Ellipsoid_Init_1(void* h, gp_XYZ* S, gp_XYZ* P, gp_XYZ* X, gp_XYZ* Z) { Guard([&] { H<C>(h)->Init(*S, *P, *X, *Z); }); }
X_GETV(double, C, XLength, 3)
X_GETV(double, C, YLength, 4)
X_GETV(double, C, ZLength, 5)
X_GETV(gp_Pnt, C, Center, 6)
X_GETV(gp_Dir, C, YAxis, 10)
X_GETV(gp_XYZ, C, Size, 2)
X_GETV(gp_Pnt, C, TransformedCenter, 7)
X_GETV(gp_Dir, C, XAxis, 8)
X_GETV(gp_Dir, C, TransformedXAxis, 9)
X_GETV(gp_Dir, C, TransformedYAxis, 11)
X_GETV(gp_Dir, C, ZAxis, 12)
X_GETV(gp_Dir, C, TransformedZAxis, 13)
