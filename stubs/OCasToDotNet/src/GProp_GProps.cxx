// Replacement for OCasToDotNet: GProp.GProps.
#include "OCasToDotNet.hxx"
#include <GProp_GProps.hxx>
#include <GProp_PrincipalProps.hxx>
#include <gp_Mat.hxx>

static GProp_GProps& G(void* h) { return Obj<GProp_GProps>(h); }

OCX void* GProp_GProps_Create_0() { return New(new GProp_GProps(), "GProp.GProps"); }
OCX void* GProp_GProps_Create_1(gp_Pnt* P) { return New(new GProp_GProps(*P), "GProp.GProps"); }
OCX void GProp_GProps_Add_2(void* h, void* Item, double Density) { Guard([&] { G(h).Add(G(Item), Density); }); }
OCX double GProp_GProps_Mass_3(void* h) { return Guard(0.0, [&] { return G(h).Mass(); }); }
OCX gp_Pnt GProp_GProps_CentreOfMass_4(void* h) { return Guard(gp_Pnt(), [&] { return G(h).CentreOfMass(); }); }
OCX void* GProp_GProps_MatrixOfInertia_5(void* h)
{ return Guard<void*>(nullptr, [&] { return New(new gp_Mat(G(h).MatrixOfInertia()), "gp.Mat"); }); }
OCX void GProp_GProps_StaticMoments_6(void* h, double* Ix, double* Iy, double* Iz) { Guard([&] { G(h).StaticMoments(*Ix, *Iy, *Iz); }); }
OCX double GProp_GProps_MomentOfInertia_7(void* h, gp_Ax1* A) { return Guard(0.0, [&] { return G(h).MomentOfInertia(*A); }); }
OCX void* GProp_GProps_PrincipalProperties_8(void* h)
{ return Guard<void*>(nullptr, [&] { return New(new GProp_PrincipalProps(G(h).PrincipalProperties()), "GProp.PrincipalProps"); }); }
OCX double GProp_GProps_RadiusOfGyration_9(void* h, gp_Ax1* A) { return Guard(0.0, [&] { return G(h).RadiusOfGyration(*A); }); }
