// Replacement for OCasToDotNet: gp.Sphere made from an axis placement, the sphere GProp measures.
#include "OCasToDotNet.hxx"
#include <gp_Sphere.hxx>

OCX void* gp_Sphere_Create_1(gp_Ax3* A3, double Radius)
{ return Guard<void*>(nullptr, [&] { return New(new gp_Sphere(*A3, Radius), "gp.Sphere"); }); }
