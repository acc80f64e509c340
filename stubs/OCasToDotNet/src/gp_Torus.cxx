// Replacement for OCasToDotNet: gp.Torus made from an axis placement, the torus GProp measures.
#include "OCasToDotNet.hxx"
#include <gp_Torus.hxx>

OCX void* gp_Torus_Create_1(gp_Ax3* A3, double MajorRadius, double MinorRadius)
{ return Guard<void*>(nullptr, [&] { return New(new gp_Torus(*A3, MajorRadius, MinorRadius), "gp.Torus"); }); }
