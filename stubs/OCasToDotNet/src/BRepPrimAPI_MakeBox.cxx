// Replacement for OCasToDotNet: BRepPrimAPI.MakeBox.
#include "OCasToDotNet.hxx"
#include <BRepPrimAPI_MakeBox.hxx>

static void* Make(BRepPrimAPI_MakeBox* m) { return New(m, "BRepPrimAPI.MakeBox"); }
static BRepPrimAPI_MakeBox& Box(void* h) { return Obj<BRepPrimAPI_MakeBox>(h); }

OCX void* BRepPrimAPI_MakeBox_Create_0(double dx, double dy, double dz)
{ return Guard<void*>(nullptr, [&] { return Make(new BRepPrimAPI_MakeBox(dx, dy, dz)); }); }
OCX void* BRepPrimAPI_MakeBox_Create_1(gp_Pnt* P, double dx, double dy, double dz)
{ return Guard<void*>(nullptr, [&] { return Make(new BRepPrimAPI_MakeBox(*P, dx, dy, dz)); }); }
OCX void* BRepPrimAPI_MakeBox_Create_2(gp_Pnt* P1, gp_Pnt* P2)
{ return Guard<void*>(nullptr, [&] { return Make(new BRepPrimAPI_MakeBox(*P1, *P2)); }); }
OCX void* BRepPrimAPI_MakeBox_Create_3(gp_Ax2* Axes, double dx, double dy, double dz)
{ return Guard<void*>(nullptr, [&] { return Make(new BRepPrimAPI_MakeBox(*Axes, dx, dy, dz)); }); }
OCX void BRepPrimAPI_MakeBox_Build_5(void* h) { Guard([&] { Box(h).Build(); }); }
OCX void* BRepPrimAPI_MakeBox_Shell_6(void* h) { return SHAPE(Box(h).Shell()); }
OCX void* BRepPrimAPI_MakeBox_Solid_7(void* h) { return SHAPE(Box(h).Solid()); }
OCX void* BRepPrimAPI_MakeBox_BottomFace_8(void* h) { return SHAPE(Box(h).BottomFace()); }
OCX void* BRepPrimAPI_MakeBox_BackFace_9(void* h) { return SHAPE(Box(h).BackFace()); }
OCX void* BRepPrimAPI_MakeBox_FrontFace_10(void* h) { return SHAPE(Box(h).FrontFace()); }
OCX void* BRepPrimAPI_MakeBox_LeftFace_11(void* h) { return SHAPE(Box(h).LeftFace()); }
OCX void* BRepPrimAPI_MakeBox_RightFace_12(void* h) { return SHAPE(Box(h).RightFace()); }
OCX void* BRepPrimAPI_MakeBox_TopFace_13(void* h) { return SHAPE(Box(h).TopFace()); }
OCX void* BRepPrimAPI_MakeBox_Wedge_4(void* h) { return Guard<void*>(nullptr, [&] { return New(&Box(h).Wedge(), "BRepPrim.Wedge"); }); }
