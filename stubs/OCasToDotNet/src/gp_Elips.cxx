// Replacement for OCasToDotNet: gp.Elips.
#include "OCasToDotNet.hxx"
#include <gp_Elips.hxx>
#include <gp_Trsf.hxx>

static gp_Elips& C(void* h) { return Obj<gp_Elips>(h); }
static void* Make(const gp_Elips& c) { return New(new gp_Elips(c), "gp.Elips"); }
#define GET(R, N, M) OCX R N(void* h) { return Guard(R(), [&] { return C(h).M(); }); }

OCX void* gp_Elips_Create_0() { return Make(gp_Elips()); }
OCX void* gp_Elips_Create_1(gp_Ax2* A2, double Major, double Minor) { return Guard<void*>(nullptr, [&] { return Make(gp_Elips(*A2, Major, Minor)); }); }
OCX void gp_Elips_SetAxis_2(void* h, gp_Ax1* A1) { Guard([&] { C(h).SetAxis(*A1); }); }
OCX void gp_Elips_SetLocation_3(void* h, gp_Pnt* P) { Guard([&] { C(h).SetLocation(*P); }); }
OCX void gp_Elips_SetMajorRadius_4(void* h, double R) { Guard([&] { C(h).SetMajorRadius(R); }); }
OCX void gp_Elips_SetMinorRadius_5(void* h, double R) { Guard([&] { C(h).SetMinorRadius(R); }); }
OCX void gp_Elips_SetPosition_6(void* h, gp_Ax2* A2) { Guard([&] { C(h).SetPosition(*A2); }); }
GET(double, gp_Elips_Area_7, Area)
GET(gp_Ax1, gp_Elips_Axis_8, Axis)
GET(gp_Ax1, gp_Elips_Directrix1_9, Directrix1)
GET(gp_Ax1, gp_Elips_Directrix2_10, Directrix2)
GET(double, gp_Elips_Eccentricity_11, Eccentricity)
GET(double, gp_Elips_Focal_12, Focal)
GET(gp_Pnt, gp_Elips_Focus1_13, Focus1)
GET(gp_Pnt, gp_Elips_Focus2_14, Focus2)
GET(gp_Pnt, gp_Elips_Location_15, Location)
GET(double, gp_Elips_MajorRadius_16, MajorRadius)
GET(double, gp_Elips_MinorRadius_17, MinorRadius)
GET(double, gp_Elips_Parameter_18, Parameter)
GET(gp_Ax2, gp_Elips_Position_19, Position)
GET(gp_Ax1, gp_Elips_XAxis_20, XAxis)
GET(gp_Ax1, gp_Elips_YAxis_21, YAxis)
OCX void gp_Elips_Mirror_22(void* h, gp_Pnt* P) { Guard([&] { C(h).Mirror(*P); }); }
OCX void* gp_Elips_Mirrored_23(void* h, gp_Pnt* P) { return Guard<void*>(nullptr, [&] { return Make(C(h).Mirrored(*P)); }); }
OCX void gp_Elips_Mirror_24(void* h, gp_Ax1* A1) { Guard([&] { C(h).Mirror(*A1); }); }
OCX void* gp_Elips_Mirrored_25(void* h, gp_Ax1* A1) { return Guard<void*>(nullptr, [&] { return Make(C(h).Mirrored(*A1)); }); }
OCX void gp_Elips_Mirror_26(void* h, gp_Ax2* A2) { Guard([&] { C(h).Mirror(*A2); }); }
OCX void* gp_Elips_Mirrored_27(void* h, gp_Ax2* A2) { return Guard<void*>(nullptr, [&] { return Make(C(h).Mirrored(*A2)); }); }
OCX void gp_Elips_Rotate_28(void* h, gp_Ax1* A1, double Ang) { Guard([&] { C(h).Rotate(*A1, Ang); }); }
OCX void* gp_Elips_Rotated_29(void* h, gp_Ax1* A1, double Ang) { return Guard<void*>(nullptr, [&] { return Make(C(h).Rotated(*A1, Ang)); }); }
OCX void gp_Elips_Scale_30(void* h, gp_Pnt* P, double S) { Guard([&] { C(h).Scale(*P, S); }); }
OCX void* gp_Elips_Scaled_31(void* h, gp_Pnt* P, double S) { return Guard<void*>(nullptr, [&] { return Make(C(h).Scaled(*P, S)); }); }
OCX void gp_Elips_Transform_32(void* h, void* T) { Guard([&] { C(h).Transform(Obj<gp_Trsf>(T)); }); }
OCX void* gp_Elips_Transformed_33(void* h, void* T) { return Guard<void*>(nullptr, [&] { return Make(C(h).Transformed(Obj<gp_Trsf>(T))); }); }
OCX void gp_Elips_Translate_34(void* h, gp_Vec* V) { Guard([&] { C(h).Translate(*V); }); }
OCX void* gp_Elips_Translated_35(void* h, gp_Vec* V) { return Guard<void*>(nullptr, [&] { return Make(C(h).Translated(*V)); }); }
OCX void gp_Elips_Translate_36(void* h, gp_Pnt* P1, gp_Pnt* P2) { Guard([&] { C(h).Translate(*P1, *P2); }); }
OCX void* gp_Elips_Translated_37(void* h, gp_Pnt* P1, gp_Pnt* P2) { return Guard<void*>(nullptr, [&] { return Make(C(h).Translated(*P1, *P2)); }); }
