// Replacement for OCasToDotNet: StepGeom.PointOnSurface.
#include "StepOcx.hxx"
#include <StepGeom_PointOnSurface.hxx>
#include <StepGeom_Surface.hxx>
#define C StepGeom_PointOnSurface

X_NEW(C, 0)
OCX void StepGeom_PointOnSurface_Init_1(void* h, void* n) { Guard([&] { H<C>(h)->StepRepr_RepresentationItem::Init(Opt<TCollection_HAsciiString>(n)); }); }
OCX void StepGeom_PointOnSurface_Init_2(void* h, void* n, void* s, double u, double v)
{ Guard([&] { H<C>(h)->Init(Opt<TCollection_HAsciiString>(n), Opt<StepGeom_Surface>(s), u, v); }); }
X_SETH(StepGeom_Surface, C, SetBasisSurface, 3)
X_GETH(C, BasisSurface, 4)
X_SETV(double, double, C, SetPointParameterU, 5)
X_GETV(double, C, PointParameterU, 6)
X_SETV(double, double, C, SetPointParameterV, 7)
X_GETV(double, C, PointParameterV, 8)
