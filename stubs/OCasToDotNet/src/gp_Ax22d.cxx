// Replacement for OCasToDotNet: gp_.Ax22d, the handle form of gp_Ax22d.
#include "OCasToDotNet.hxx"
#include <gp_Ax22d.hxx>
#include <gp_Trsf2d.hxx>

static gp_Ax22d& A(void* h) { return Obj<gp_Ax22d>(h); }
template <class F> static void* Make(F f) { return Guard<void*>(nullptr, [&] { return New(new gp_Ax22d(f()), "gp_.Ax22d"); }); }

OCX void* gp_Ax22d_Create_0() { return Make([&] { return gp_Ax22d(); }); }
OCX void* gp_Ax22d_Create_1(gp_Pnt2d* P, gp_Dir2d* Vx, gp_Dir2d* Vy) { return Make([&] { return gp_Ax22d(*P, *Vx, *Vy); }); }
OCX void* gp_Ax22d_Create_2(gp_Pnt2d* P, gp_Dir2d* V, int Sense) { return Make([&] { return gp_Ax22d(*P, *V, Sense != 0); }); }
OCX void* gp_Ax22d_Create_3(gp_Ax2d* A2, int Sense) { return Make([&] { return gp_Ax22d(*A2, Sense != 0); }); }
OCX void gp_Ax22d_SetAxis_4(void* h, gp_Ax22d* A1) { Guard([&] { A(h).SetAxis(*A1); }); }
OCX void gp_Ax22d_SetXAxis_5(void* h, gp_Ax2d* A1) { Guard([&] { A(h).SetXAxis(*A1); }); }
OCX void gp_Ax22d_SetYAxis_6(void* h, gp_Ax2d* A1) { Guard([&] { A(h).SetYAxis(*A1); }); }
OCX void gp_Ax22d_SetLocation_7(void* h, gp_Pnt2d* P) { Guard([&] { A(h).SetLocation(*P); }); }
OCX void gp_Ax22d_SetXDirection_8(void* h, gp_Dir2d* V) { Guard([&] { A(h).SetXDirection(*V); }); }
OCX void gp_Ax22d_SetYDirection_9(void* h, gp_Dir2d* V) { Guard([&] { A(h).SetYDirection(*V); }); }
OCX gp_Ax2d gp_Ax22d_XAxis_10(void* h) { return Guard(gp_Ax2d(), [&] { return A(h).XAxis(); }); }
OCX gp_Ax2d gp_Ax22d_YAxis_11(void* h) { return Guard(gp_Ax2d(), [&] { return A(h).YAxis(); }); }
OCX gp_Pnt2d gp_Ax22d_Location_12(void* h) { return Guard(gp_Pnt2d(), [&] { return A(h).Location(); }); }
OCX gp_Dir2d gp_Ax22d_XDirection_13(void* h) { return Guard(gp_Dir2d(), [&] { return A(h).XDirection(); }); }
OCX gp_Dir2d gp_Ax22d_YDirection_14(void* h) { return Guard(gp_Dir2d(), [&] { return A(h).YDirection(); }); }
OCX void gp_Ax22d_Mirror_15(void* h, gp_Pnt2d* P) { Guard([&] { A(h).Mirror(*P); }); }
OCX gp_Ax22d gp_Ax22d_Mirrored_16(void* h, gp_Pnt2d* P) { return Guard(gp_Ax22d(), [&] { return A(h).Mirrored(*P); }); }
OCX void gp_Ax22d_Mirror_17(void* h, gp_Ax2d* A1) { Guard([&] { A(h).Mirror(*A1); }); }
OCX gp_Ax22d gp_Ax22d_Mirrored_18(void* h, gp_Ax2d* A1) { return Guard(gp_Ax22d(), [&] { return A(h).Mirrored(*A1); }); }
OCX void gp_Ax22d_Rotate_19(void* h, gp_Pnt2d* P, double Ang) { Guard([&] { A(h).Rotate(*P, Ang); }); }
OCX gp_Ax22d gp_Ax22d_Rotated_20(void* h, gp_Pnt2d* P, double Ang) { return Guard(gp_Ax22d(), [&] { return A(h).Rotated(*P, Ang); }); }
OCX void gp_Ax22d_Scale_21(void* h, gp_Pnt2d* P, double S) { Guard([&] { A(h).Scale(*P, S); }); }
OCX gp_Ax22d gp_Ax22d_Scaled_22(void* h, gp_Pnt2d* P, double S) { return Guard(gp_Ax22d(), [&] { return A(h).Scaled(*P, S); }); }
OCX void gp_Ax22d_Transform_23(void* h, void* T) { Guard([&] { A(h).Transform(Obj<gp_Trsf2d>(T)); }); }
OCX gp_Ax22d gp_Ax22d_Transformed_24(void* h, void* T) { return Guard(gp_Ax22d(), [&] { return A(h).Transformed(Obj<gp_Trsf2d>(T)); }); }
OCX void gp_Ax22d_Translate_25(void* h, gp_Vec2d* V) { Guard([&] { A(h).Translate(*V); }); }
OCX gp_Ax22d gp_Ax22d_Translated_26(void* h, gp_Vec2d* V) { return Guard(gp_Ax22d(), [&] { return A(h).Translated(*V); }); }
OCX void gp_Ax22d_Translate_27(void* h, gp_Pnt2d* P1, gp_Pnt2d* P2) { Guard([&] { A(h).Translate(*P1, *P2); }); }
OCX gp_Ax22d gp_Ax22d_Translated_28(void* h, gp_Pnt2d* P1, gp_Pnt2d* P2) { return Guard(gp_Ax22d(), [&] { return A(h).Translated(*P1, *P2); }); }
