// Replacement for OCasToDotNet: gp.Elips2d made from its major axis, the ellipse GCE2d and ElCLib take.
#include "OCasToDotNet.hxx"
#include <gp_Elips2d.hxx>

OCX void* gp_Elips2d_Create_1(gp_Ax2d* MajorAxis, double MajorRadius, double MinorRadius, int Sense)
{ return Guard<void*>(nullptr, [&] { return New(new gp_Elips2d(*MajorAxis, MajorRadius, MinorRadius, Sense != 0), "gp.Elips2d"); }); }
