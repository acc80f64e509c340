// Replacement for OCasToDotNet: BRepPrimAPI.MakeSphere.
#include "OCasToDotNet.hxx"
#include <BRepPrimAPI_MakeSphere.hxx>

template <class... A> static void* Make(A... a)
{ return Guard<void*>(nullptr, [&] { return New(new BRepPrimAPI_MakeSphere(a...), "BRepPrimAPI.MakeSphere"); }); }

OCX void* BRepPrimAPI_MakeSphere_Create_0(double R) { return Make(R); }
OCX void* BRepPrimAPI_MakeSphere_Create_1(double R, double a) { return Make(R, a); }
OCX void* BRepPrimAPI_MakeSphere_Create_2(double R, double a1, double a2) { return Make(R, a1, a2); }
OCX void* BRepPrimAPI_MakeSphere_Create_3(double R, double a1, double a2, double a3) { return Make(R, a1, a2, a3); }
OCX void* BRepPrimAPI_MakeSphere_Create_4(gp_Pnt* C, double R) { return Make(*C, R); }
OCX void* BRepPrimAPI_MakeSphere_Create_8(gp_Ax2* A, double R) { return Make(*A, R); }
OCX void* BRepPrimAPI_MakeSphere_Create_11(gp_Ax2* A, double R, double a1, double a2, double a3)
{ return Make(*A, R, a1, a2, a3); }
OCX void* BRepPrimAPI_MakeSphere_Sphere_13(void* h)
{ return Guard<void*>(nullptr, [&] { return New(&Obj<BRepPrimAPI_MakeSphere>(h).Sphere(), "BRepPrim.Sphere"); }); }
OCX void* BRepPrimAPI_MakeSphere_Create_5(gp_Pnt* C, double R, double a) { return Make(*C, R, a); }
OCX void* BRepPrimAPI_MakeSphere_Create_6(gp_Pnt* C, double R, double a1, double a2) { return Make(*C, R, a1, a2); }
OCX void* BRepPrimAPI_MakeSphere_Create_7(gp_Pnt* C, double R, double a1, double a2, double a3) { return Make(*C, R, a1, a2, a3); }
OCX void* BRepPrimAPI_MakeSphere_Create_9(gp_Ax2* A, double R, double a) { return Make(*A, R, a); }
OCX void* BRepPrimAPI_MakeSphere_Create_10(gp_Ax2* A, double R, double a1, double a2) { return Make(*A, R, a1, a2); }
