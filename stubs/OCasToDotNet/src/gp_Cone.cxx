// Replacement for OCasToDotNet: gp.Cone made from an axis placement, the cone GProp measures.
#include "OCasToDotNet.hxx"
#include <gp_Cone.hxx>

OCX void* gp_Cone_Create_1(gp_Ax3* A3, double Ang, double Radius)
{ return Guard<void*>(nullptr, [&] { return New(new gp_Cone(*A3, Ang, Radius), "gp.Cone"); }); }
