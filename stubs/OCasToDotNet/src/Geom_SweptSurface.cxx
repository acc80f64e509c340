// Replacement for OCasToDotNet: Geom.SweptSurface, a surface swept by a curve.
#include "StepOcx.hxx"
#include <Geom_SweptSurface.hxx>
#include <Geom_Curve.hxx>
#define C Geom_SweptSurface

X_GETV(int, C, Continuity, 0)
OCX gp_Dir Geom_SweptSurface_Direction_1(void* h) { return Guard(gp_Dir(), [&] { return H<C>(h)->Direction(); }); }
X_GETH(C, BasisCurve, 2)
