// Replacement for OCasToDotNet: StepShape.BoxDomain.
#include "StepOcx.hxx"
#include <StepShape_BoxDomain.hxx>
#include <StepGeom_CartesianPoint.hxx>
#define C StepShape_BoxDomain

X_NEW(C, 0)
OCX void StepShape_BoxDomain_Init_1(void* h, void* corner, double x, double y, double z)
{ Guard([&] { H<C>(h)->Init(Opt<StepGeom_CartesianPoint>(corner), x, y, z); }); }
X_GETH(C, Corner, 3)
X_GETV(double, C, Xlength, 5)
X_GETV(double, C, Ylength, 7)
X_GETV(double, C, Zlength, 9)
X_SETH(StepGeom_CartesianPoint, C, SetCorner, 2)
X_SETV(double, double, C, SetXlength, 4)
X_SETV(double, double, C, SetYlength, 6)
X_SETV(double, double, C, SetZlength, 8)
