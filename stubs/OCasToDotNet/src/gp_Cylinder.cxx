// Replacement for OCasToDotNet: gp.Cylinder made from an axis placement, the cylinder GProp measures.
#include "OCasToDotNet.hxx"
#include <gp_Cylinder.hxx>

OCX void* gp_Cylinder_Create_1(gp_Ax3* A3, double Radius)
{ return Guard<void*>(nullptr, [&] { return New(new gp_Cylinder(*A3, Radius), "gp.Cylinder"); }); }
