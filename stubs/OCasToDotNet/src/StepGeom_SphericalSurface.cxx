// Replacement for OCasToDotNet: StepGeom.SphericalSurface.
#include "StepOcx.hxx"
#include <StepGeom_SphericalSurface.hxx>
#include <StepGeom_Axis2Placement3d.hxx>
#define C StepGeom_SphericalSurface

X_NEW(C, 0)
OCX void StepGeom_SphericalSurface_Init_1(void* h, void* n, void* pos)
{ Guard([&] { H<C>(h)->StepGeom_ElementarySurface::Init(Opt<TCollection_HAsciiString>(n), Opt<StepGeom_Axis2Placement3d>(pos)); }); }
OCX void StepGeom_SphericalSurface_Init_2(void* h, void* n, void* pos, double r)
{ Guard([&] { H<C>(h)->Init(Opt<TCollection_HAsciiString>(n), Opt<StepGeom_Axis2Placement3d>(pos), r); }); }
X_SETV(double, double, C, SetRadius, 3)
X_GETV(double, C, Radius, 4)
