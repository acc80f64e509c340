// Replacement for OCasToDotNet: BRepPrim.Cone.
#include "OCasToDotNet.hxx"
#include <BRepPrim_Cone.hxx>

template <class... A> static void* Make(A... a)
{ return Guard<void*>(nullptr, [&] { return New(new BRepPrim_Cone(a...), "BRepPrim.Cone"); }); }

OCX void* BRepPrim_Cone_Create_0(double Angle, gp_Ax2* Position, double Height, double Radius)
{ return Make(Angle, *Position, Height, Radius); }
OCX void* BRepPrim_Cone_Create_1(double Angle) { return Make(Angle); }
OCX void* BRepPrim_Cone_Create_2(double Angle, gp_Pnt* Apex) { return Make(Angle, *Apex); }
OCX void* BRepPrim_Cone_Create_3(double Angle, gp_Ax2* Axes) { return Make(Angle, *Axes); }
OCX void* BRepPrim_Cone_Create_4(double R1, double R2, double H) { return Make(R1, R2, H); }
OCX void* BRepPrim_Cone_Create_5(gp_Pnt* Center, double R1, double R2, double H) { return Make(*Center, R1, R2, H); }
OCX void* BRepPrim_Cone_Create_6(gp_Ax2* Axes, double R1, double R2, double H) { return Make(*Axes, R1, R2, H); }
OCX void* BRepPrim_Cone_MakeEmptyLateralFace_7(void* h) { return SHAPE(Obj<BRepPrim_Cone>(h).MakeEmptyLateralFace()); }
