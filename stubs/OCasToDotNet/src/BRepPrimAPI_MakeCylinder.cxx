// Replacement for OCasToDotNet: BRepPrimAPI.MakeCylinder.
#include "OCasToDotNet.hxx"
#include <BRepPrimAPI_MakeCylinder.hxx>

template <class... A> static void* Make(A... a)
{ return Guard<void*>(nullptr, [&] { return New(new BRepPrimAPI_MakeCylinder(a...), "BRepPrimAPI.MakeCylinder"); }); }

OCX void* BRepPrimAPI_MakeCylinder_Create_0(double R, double H) { return Make(R, H); }
OCX void* BRepPrimAPI_MakeCylinder_Create_1(double R, double H, double Angle) { return Make(R, H, Angle); }
OCX void* BRepPrimAPI_MakeCylinder_Create_2(gp_Ax2* A, double R, double H) { return Make(*A, R, H); }
OCX void* BRepPrimAPI_MakeCylinder_Create_3(gp_Ax2* A, double R, double H, double Angle) { return Make(*A, R, H, Angle); }
OCX void* BRepPrimAPI_MakeCylinder_Cylinder_5(void* h)
{ return Guard<void*>(nullptr, [&] { return New(&Obj<BRepPrimAPI_MakeCylinder>(h).Cylinder(), "BRepPrim.Cylinder"); }); }
