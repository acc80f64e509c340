// Replacement for OCasToDotNet: ShapeFix.Root, the precision and tolerances of shape healing and their context (job B15).
#include "StepOcx.hxx"
#include <ShapeFix_Root.hxx>
#define C ShapeFix_Root

X_NEW(C, 0)
OCX void ShapeFix_Root_Set_1(void* h, void* root) { Guard([&] { H<C>(h)->Set(H<C>(root)); }); }
OCX void ShapeFix_Root_SetPrecision_6(void* h, double v) { Guard([&] { H<C>(h)->SetPrecision(v); }); }
X_GETV(double, C, Precision, 7)
OCX void ShapeFix_Root_SetMinTolerance_8(void* h, double v) { Guard([&] { H<C>(h)->SetMinTolerance(v); }); }
X_GETV(double, C, MinTolerance, 9)
OCX void ShapeFix_Root_SetMaxTolerance_10(void* h, double v) { Guard([&] { H<C>(h)->SetMaxTolerance(v); }); }
X_GETV(double, C, MaxTolerance, 11)
OCX double ShapeFix_Root_LimitTolerance_12(void* h, double t) { return Guard(0.0, [&] { return H<C>(h)->LimitTolerance(t); }); }
