// Replacement for OCasToDotNet: gp.Hypr.
#include "OCasToDotNet.hxx"
#include <gp_Hypr.hxx>
#include <gp_Trsf.hxx>

static gp_Hypr& C(void* h) { return Obj<gp_Hypr>(h); }
static void* Make(const gp_Hypr& c) { return New(new gp_Hypr(c), "gp.Hypr"); }
#define GET(R, N, M) OCX R N(void* h) { return Guard(R(), [&] { return C(h).M(); }); }

OCX void* gp_Hypr_Create_0() { return Make(gp_Hypr()); }
OCX void* gp_Hypr_Create_1(gp_Ax2* A2, double Major, double Minor) { return Guard<void*>(nullptr, [&] { return Make(gp_Hypr(*A2, Major, Minor)); }); }
OCX void gp_Hypr_SetAxis_2(void* h, gp_Ax1* A1) { Guard([&] { C(h).SetAxis(*A1); }); }
OCX void gp_Hypr_SetLocation_3(void* h, gp_Pnt* P) { Guard([&] { C(h).SetLocation(*P); }); }
OCX void gp_Hypr_SetMajorRadius_4(void* h, double R) { Guard([&] { C(h).SetMajorRadius(R); }); }
OCX void gp_Hypr_SetMinorRadius_5(void* h, double R) { Guard([&] { C(h).SetMinorRadius(R); }); }
OCX void gp_Hypr_SetPosition_6(void* h, gp_Ax2* A2) { Guard([&] { C(h).SetPosition(*A2); }); }
GET(gp_Ax1, gp_Hypr_Asymptote1_7, Asymptote1)
GET(gp_Ax1, gp_Hypr_Asymptote2_8, Asymptote2)
GET(gp_Ax1, gp_Hypr_Axis_9, Axis)
OCX void* gp_Hypr_ConjugateBranch1_10(void* h) { return Guard<void*>(nullptr, [&] { return Make(C(h).ConjugateBranch1()); }); }
OCX void* gp_Hypr_ConjugateBranch2_11(void* h) { return Guard<void*>(nullptr, [&] { return Make(C(h).ConjugateBranch2()); }); }
GET(gp_Ax1, gp_Hypr_Directrix1_12, Directrix1)
GET(gp_Ax1, gp_Hypr_Directrix2_13, Directrix2)
GET(double, gp_Hypr_Eccentricity_14, Eccentricity)
GET(double, gp_Hypr_Focal_15, Focal)
GET(gp_Pnt, gp_Hypr_Focus1_16, Focus1)
GET(gp_Pnt, gp_Hypr_Focus2_17, Focus2)
GET(gp_Pnt, gp_Hypr_Location_18, Location)
GET(double, gp_Hypr_MajorRadius_19, MajorRadius)
GET(double, gp_Hypr_MinorRadius_20, MinorRadius)
OCX void* gp_Hypr_OtherBranch_21(void* h) { return Guard<void*>(nullptr, [&] { return Make(C(h).OtherBranch()); }); }
GET(double, gp_Hypr_Parameter_22, Parameter)
GET(gp_Ax2, gp_Hypr_Position_23, Position)
GET(gp_Ax1, gp_Hypr_XAxis_24, XAxis)
GET(gp_Ax1, gp_Hypr_YAxis_25, YAxis)
OCX void gp_Hypr_Mirror_26(void* h, gp_Pnt* P) { Guard([&] { C(h).Mirror(*P); }); }
OCX void* gp_Hypr_Mirrored_27(void* h, gp_Pnt* P) { return Guard<void*>(nullptr, [&] { return Make(C(h).Mirrored(*P)); }); }
OCX void gp_Hypr_Mirror_28(void* h, gp_Ax1* A1) { Guard([&] { C(h).Mirror(*A1); }); }
OCX void* gp_Hypr_Mirrored_29(void* h, gp_Ax1* A1) { return Guard<void*>(nullptr, [&] { return Make(C(h).Mirrored(*A1)); }); }
OCX void gp_Hypr_Mirror_30(void* h, gp_Ax2* A2) { Guard([&] { C(h).Mirror(*A2); }); }
OCX void* gp_Hypr_Mirrored_31(void* h, gp_Ax2* A2) { return Guard<void*>(nullptr, [&] { return Make(C(h).Mirrored(*A2)); }); }
OCX void gp_Hypr_Rotate_32(void* h, gp_Ax1* A1, double Ang) { Guard([&] { C(h).Rotate(*A1, Ang); }); }
OCX void* gp_Hypr_Rotated_33(void* h, gp_Ax1* A1, double Ang) { return Guard<void*>(nullptr, [&] { return Make(C(h).Rotated(*A1, Ang)); }); }
OCX void gp_Hypr_Scale_34(void* h, gp_Pnt* P, double S) { Guard([&] { C(h).Scale(*P, S); }); }
OCX void* gp_Hypr_Scaled_35(void* h, gp_Pnt* P, double S) { return Guard<void*>(nullptr, [&] { return Make(C(h).Scaled(*P, S)); }); }
OCX void gp_Hypr_Transform_36(void* h, void* T) { Guard([&] { C(h).Transform(Obj<gp_Trsf>(T)); }); }
OCX void* gp_Hypr_Transformed_37(void* h, void* T) { return Guard<void*>(nullptr, [&] { return Make(C(h).Transformed(Obj<gp_Trsf>(T))); }); }
OCX void gp_Hypr_Translate_38(void* h, gp_Vec* V) { Guard([&] { C(h).Translate(*V); }); }
OCX void* gp_Hypr_Translated_39(void* h, gp_Vec* V) { return Guard<void*>(nullptr, [&] { return Make(C(h).Translated(*V)); }); }
OCX void gp_Hypr_Translate_40(void* h, gp_Pnt* P1, gp_Pnt* P2) { Guard([&] { C(h).Translate(*P1, *P2); }); }
OCX void* gp_Hypr_Translated_41(void* h, gp_Pnt* P1, gp_Pnt* P2) { return Guard<void*>(nullptr, [&] { return Make(C(h).Translated(*P1, *P2)); }); }
