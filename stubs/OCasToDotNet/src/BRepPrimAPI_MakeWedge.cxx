// Replacement for OCasToDotNet: BRepPrimAPI.MakeWedge.
#include "OCasToDotNet.hxx"
#include <BRepPrimAPI_MakeWedge.hxx>

template <class... A> static void* Make(A... a)
{ return Guard<void*>(nullptr, [&] { return New(new BRepPrimAPI_MakeWedge(a...), "BRepPrimAPI.MakeWedge"); }); }
static BRepPrimAPI_MakeWedge& Wedge(void* h) { return Obj<BRepPrimAPI_MakeWedge>(h); }

OCX void* BRepPrimAPI_MakeWedge_Create_0(double dx, double dy, double dz, double ltx) { return Make(dx, dy, dz, ltx); }
OCX void* BRepPrimAPI_MakeWedge_Create_1(gp_Ax2* A, double dx, double dy, double dz, double ltx)
{ return Make(*A, dx, dy, dz, ltx); }
OCX void* BRepPrimAPI_MakeWedge_Create_2(double dx, double dy, double dz, double xmin, double zmin, double xmax, double zmax)
{ return Make(dx, dy, dz, xmin, zmin, xmax, zmax); }
OCX void* BRepPrimAPI_MakeWedge_Create_3(gp_Ax2* A, double dx, double dy, double dz, double xmin, double zmin, double xmax, double zmax)
{ return Make(*A, dx, dy, dz, xmin, zmin, xmax, zmax); }
OCX void BRepPrimAPI_MakeWedge_Build_5(void* h) { Guard([&] { Wedge(h).Build(); }); }
OCX void* BRepPrimAPI_MakeWedge_Shell_6(void* h) { return SHAPE(Wedge(h).Shell()); }
OCX void* BRepPrimAPI_MakeWedge_Solid_7(void* h) { return SHAPE(Wedge(h).Solid()); }
OCX void* BRepPrimAPI_MakeWedge_Wedge_4(void* h) { return Guard<void*>(nullptr, [&] { return New(&Wedge(h).Wedge(), "BRepPrim.Wedge"); }); }
