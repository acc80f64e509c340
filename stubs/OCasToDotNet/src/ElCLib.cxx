// Replacement for OCasToDotNet: ElCLib (ElCLib.General), generated from the member list of the wrapper.
#include "OCasToDotNet.hxx"
#include <ElCLib.hxx>
#include <gp_Lin.hxx>
#include <gp_Circ.hxx>
#include <gp_Elips.hxx>
#include <gp_Hypr.hxx>
#include <gp_Parab.hxx>
#include <gp_Lin2d.hxx>
#include <gp_Circ2d.hxx>
#include <gp_Elips2d.hxx>
#include <gp_Hypr2d.hxx>
#include <gp_Parab2d.hxx>
#include <gp_Ax22d.hxx>

OCX double ElCLib_InPeriod_0(double U, double UFirst, double ULast) { return ElCLib::InPeriod(U, UFirst, ULast); }
OCX void ElCLib_AdjustPeriodic_1(double UFirst, double ULast, double Prec, double* U1, double* U2)
{ ElCLib::AdjustPeriodic(UFirst, ULast, Prec, *U1, *U2); }
OCX gp_Pnt ElCLib_Value_2(double U, void* X) { return Guard(gp_Pnt(), [&] { return ElCLib::Value(U, Obj<gp_Lin>(X)); }); }
OCX gp_Pnt ElCLib_Value_3(double U, void* X) { return Guard(gp_Pnt(), [&] { return ElCLib::Value(U, Obj<gp_Circ>(X)); }); }
OCX gp_Pnt ElCLib_Value_4(double U, void* X) { return Guard(gp_Pnt(), [&] { return ElCLib::Value(U, Obj<gp_Elips>(X)); }); }
OCX gp_Pnt ElCLib_Value_5(double U, void* X) { return Guard(gp_Pnt(), [&] { return ElCLib::Value(U, Obj<gp_Hypr>(X)); }); }
OCX gp_Pnt ElCLib_Value_6(double U, void* X) { return Guard(gp_Pnt(), [&] { return ElCLib::Value(U, Obj<gp_Parab>(X)); }); }
OCX void ElCLib_D1_7(double U, void* X, gp_Pnt* P, gp_Vec* V1) { Guard([&] { ElCLib::D1(U, Obj<gp_Lin>(X), *P, *V1); }); }
OCX void ElCLib_D1_8(double U, void* X, gp_Pnt* P, gp_Vec* V1) { Guard([&] { ElCLib::D1(U, Obj<gp_Circ>(X), *P, *V1); }); }
OCX void ElCLib_D1_9(double U, void* X, gp_Pnt* P, gp_Vec* V1) { Guard([&] { ElCLib::D1(U, Obj<gp_Elips>(X), *P, *V1); }); }
OCX void ElCLib_D1_10(double U, void* X, gp_Pnt* P, gp_Vec* V1) { Guard([&] { ElCLib::D1(U, Obj<gp_Hypr>(X), *P, *V1); }); }
OCX void ElCLib_D1_11(double U, void* X, gp_Pnt* P, gp_Vec* V1) { Guard([&] { ElCLib::D1(U, Obj<gp_Parab>(X), *P, *V1); }); }
OCX void ElCLib_D2_12(double U, void* X, gp_Pnt* P, gp_Vec* V1, gp_Vec* V2) { Guard([&] { ElCLib::D2(U, Obj<gp_Circ>(X), *P, *V1, *V2); }); }
OCX void ElCLib_D2_13(double U, void* X, gp_Pnt* P, gp_Vec* V1, gp_Vec* V2) { Guard([&] { ElCLib::D2(U, Obj<gp_Elips>(X), *P, *V1, *V2); }); }
OCX void ElCLib_D2_14(double U, void* X, gp_Pnt* P, gp_Vec* V1, gp_Vec* V2) { Guard([&] { ElCLib::D2(U, Obj<gp_Hypr>(X), *P, *V1, *V2); }); }
OCX void ElCLib_D2_15(double U, void* X, gp_Pnt* P, gp_Vec* V1, gp_Vec* V2) { Guard([&] { ElCLib::D2(U, Obj<gp_Parab>(X), *P, *V1, *V2); }); }
OCX void ElCLib_D3_16(double U, void* X, gp_Pnt* P, gp_Vec* V1, gp_Vec* V2, gp_Vec* V3) { Guard([&] { ElCLib::D3(U, Obj<gp_Circ>(X), *P, *V1, *V2, *V3); }); }
OCX void ElCLib_D3_17(double U, void* X, gp_Pnt* P, gp_Vec* V1, gp_Vec* V2, gp_Vec* V3) { Guard([&] { ElCLib::D3(U, Obj<gp_Elips>(X), *P, *V1, *V2, *V3); }); }
OCX void ElCLib_D3_18(double U, void* X, gp_Pnt* P, gp_Vec* V1, gp_Vec* V2, gp_Vec* V3) { Guard([&] { ElCLib::D3(U, Obj<gp_Hypr>(X), *P, *V1, *V2, *V3); }); }
OCX gp_Vec ElCLib_DN_19(double U, void* X, int N) { return Guard(gp_Vec(), [&] { return ElCLib::DN(U, Obj<gp_Lin>(X), N); }); }
OCX gp_Vec ElCLib_DN_20(double U, void* X, int N) { return Guard(gp_Vec(), [&] { return ElCLib::DN(U, Obj<gp_Circ>(X), N); }); }
OCX gp_Vec ElCLib_DN_21(double U, void* X, int N) { return Guard(gp_Vec(), [&] { return ElCLib::DN(U, Obj<gp_Elips>(X), N); }); }
OCX gp_Vec ElCLib_DN_22(double U, void* X, int N) { return Guard(gp_Vec(), [&] { return ElCLib::DN(U, Obj<gp_Hypr>(X), N); }); }
OCX gp_Vec ElCLib_DN_23(double U, void* X, int N) { return Guard(gp_Vec(), [&] { return ElCLib::DN(U, Obj<gp_Parab>(X), N); }); }
OCX gp_Pnt2d ElCLib_Value_24(double U, void* X) { return Guard(gp_Pnt2d(), [&] { return ElCLib::Value(U, Obj<gp_Lin2d>(X)); }); }
OCX gp_Pnt2d ElCLib_Value_25(double U, void* X) { return Guard(gp_Pnt2d(), [&] { return ElCLib::Value(U, Obj<gp_Circ2d>(X)); }); }
OCX gp_Pnt2d ElCLib_Value_26(double U, void* X) { return Guard(gp_Pnt2d(), [&] { return ElCLib::Value(U, Obj<gp_Elips2d>(X)); }); }
OCX gp_Pnt2d ElCLib_Value_27(double U, void* X) { return Guard(gp_Pnt2d(), [&] { return ElCLib::Value(U, Obj<gp_Hypr2d>(X)); }); }
OCX gp_Pnt2d ElCLib_Value_28(double U, void* X) { return Guard(gp_Pnt2d(), [&] { return ElCLib::Value(U, Obj<gp_Parab2d>(X)); }); }
OCX void ElCLib_D1_29(double U, void* X, gp_Pnt2d* P, gp_Vec2d* V1) { Guard([&] { ElCLib::D1(U, Obj<gp_Lin2d>(X), *P, *V1); }); }
OCX void ElCLib_D1_30(double U, void* X, gp_Pnt2d* P, gp_Vec2d* V1) { Guard([&] { ElCLib::D1(U, Obj<gp_Circ2d>(X), *P, *V1); }); }
OCX void ElCLib_D1_31(double U, void* X, gp_Pnt2d* P, gp_Vec2d* V1) { Guard([&] { ElCLib::D1(U, Obj<gp_Elips2d>(X), *P, *V1); }); }
OCX void ElCLib_D1_32(double U, void* X, gp_Pnt2d* P, gp_Vec2d* V1) { Guard([&] { ElCLib::D1(U, Obj<gp_Hypr2d>(X), *P, *V1); }); }
OCX void ElCLib_D1_33(double U, void* X, gp_Pnt2d* P, gp_Vec2d* V1) { Guard([&] { ElCLib::D1(U, Obj<gp_Parab2d>(X), *P, *V1); }); }
OCX void ElCLib_D2_34(double U, void* X, gp_Pnt2d* P, gp_Vec2d* V1, gp_Vec2d* V2) { Guard([&] { ElCLib::D2(U, Obj<gp_Circ2d>(X), *P, *V1, *V2); }); }
OCX void ElCLib_D2_35(double U, void* X, gp_Pnt2d* P, gp_Vec2d* V1, gp_Vec2d* V2) { Guard([&] { ElCLib::D2(U, Obj<gp_Elips2d>(X), *P, *V1, *V2); }); }
OCX void ElCLib_D2_36(double U, void* X, gp_Pnt2d* P, gp_Vec2d* V1, gp_Vec2d* V2) { Guard([&] { ElCLib::D2(U, Obj<gp_Hypr2d>(X), *P, *V1, *V2); }); }
OCX void ElCLib_D2_37(double U, void* X, gp_Pnt2d* P, gp_Vec2d* V1, gp_Vec2d* V2) { Guard([&] { ElCLib::D2(U, Obj<gp_Parab2d>(X), *P, *V1, *V2); }); }
OCX void ElCLib_D3_38(double U, void* X, gp_Pnt2d* P, gp_Vec2d* V1, gp_Vec2d* V2, gp_Vec2d* V3) { Guard([&] { ElCLib::D3(U, Obj<gp_Circ2d>(X), *P, *V1, *V2, *V3); }); }
OCX void ElCLib_D3_39(double U, void* X, gp_Pnt2d* P, gp_Vec2d* V1, gp_Vec2d* V2, gp_Vec2d* V3) { Guard([&] { ElCLib::D3(U, Obj<gp_Elips2d>(X), *P, *V1, *V2, *V3); }); }
OCX void ElCLib_D3_40(double U, void* X, gp_Pnt2d* P, gp_Vec2d* V1, gp_Vec2d* V2, gp_Vec2d* V3) { Guard([&] { ElCLib::D3(U, Obj<gp_Hypr2d>(X), *P, *V1, *V2, *V3); }); }
OCX gp_Vec2d ElCLib_DN_41(double U, void* X, int N) { return Guard(gp_Vec2d(), [&] { return ElCLib::DN(U, Obj<gp_Lin2d>(X), N); }); }
OCX gp_Vec2d ElCLib_DN_42(double U, void* X, int N) { return Guard(gp_Vec2d(), [&] { return ElCLib::DN(U, Obj<gp_Circ2d>(X), N); }); }
OCX gp_Vec2d ElCLib_DN_43(double U, void* X, int N) { return Guard(gp_Vec2d(), [&] { return ElCLib::DN(U, Obj<gp_Elips2d>(X), N); }); }
OCX gp_Vec2d ElCLib_DN_44(double U, void* X, int N) { return Guard(gp_Vec2d(), [&] { return ElCLib::DN(U, Obj<gp_Hypr2d>(X), N); }); }
OCX gp_Vec2d ElCLib_DN_45(double U, void* X, int N) { return Guard(gp_Vec2d(), [&] { return ElCLib::DN(U, Obj<gp_Parab2d>(X), N); }); }
OCX gp_Pnt ElCLib_LineValue_46(double U, gp_Ax1* Pos) { return Guard(gp_Pnt(), [&] { return ElCLib::LineValue(U, *Pos); }); }
OCX gp_Pnt ElCLib_CircleValue_47(double U, gp_Ax2* Pos, double R) { return Guard(gp_Pnt(), [&] { return ElCLib::CircleValue(U, *Pos, R); }); }
OCX gp_Pnt ElCLib_EllipseValue_48(double U, gp_Ax2* Pos, double Maj, double Min) { return Guard(gp_Pnt(), [&] { return ElCLib::EllipseValue(U, *Pos, Maj, Min); }); }
OCX gp_Pnt ElCLib_HyperbolaValue_49(double U, gp_Ax2* Pos, double Maj, double Min) { return Guard(gp_Pnt(), [&] { return ElCLib::HyperbolaValue(U, *Pos, Maj, Min); }); }
OCX gp_Pnt ElCLib_ParabolaValue_50(double U, gp_Ax2* Pos, double Focal) { return Guard(gp_Pnt(), [&] { return ElCLib::ParabolaValue(U, *Pos, Focal); }); }
OCX void ElCLib_LineD1_51(double U, gp_Ax1* Pos, gp_Pnt* P, gp_Vec* V1) { Guard([&] { ElCLib::LineD1(U, *Pos, *P, *V1); }); }
OCX void ElCLib_CircleD1_52(double U, gp_Ax2* Pos, double R, gp_Pnt* P, gp_Vec* V1) { Guard([&] { ElCLib::CircleD1(U, *Pos, R, *P, *V1); }); }
OCX void ElCLib_EllipseD1_53(double U, gp_Ax2* Pos, double Maj, double Min, gp_Pnt* P, gp_Vec* V1) { Guard([&] { ElCLib::EllipseD1(U, *Pos, Maj, Min, *P, *V1); }); }
OCX void ElCLib_HyperbolaD1_54(double U, gp_Ax2* Pos, double Maj, double Min, gp_Pnt* P, gp_Vec* V1) { Guard([&] { ElCLib::HyperbolaD1(U, *Pos, Maj, Min, *P, *V1); }); }
OCX void ElCLib_ParabolaD1_55(double U, gp_Ax2* Pos, double Focal, gp_Pnt* P, gp_Vec* V1) { Guard([&] { ElCLib::ParabolaD1(U, *Pos, Focal, *P, *V1); }); }
OCX void ElCLib_CircleD2_56(double U, gp_Ax2* Pos, double R, gp_Pnt* P, gp_Vec* V1, gp_Vec* V2) { Guard([&] { ElCLib::CircleD2(U, *Pos, R, *P, *V1, *V2); }); }
OCX void ElCLib_EllipseD2_57(double U, gp_Ax2* Pos, double Maj, double Min, gp_Pnt* P, gp_Vec* V1, gp_Vec* V2) { Guard([&] { ElCLib::EllipseD2(U, *Pos, Maj, Min, *P, *V1, *V2); }); }
OCX void ElCLib_HyperbolaD2_58(double U, gp_Ax2* Pos, double Maj, double Min, gp_Pnt* P, gp_Vec* V1, gp_Vec* V2) { Guard([&] { ElCLib::HyperbolaD2(U, *Pos, Maj, Min, *P, *V1, *V2); }); }
OCX void ElCLib_ParabolaD2_59(double U, gp_Ax2* Pos, double Focal, gp_Pnt* P, gp_Vec* V1, gp_Vec* V2) { Guard([&] { ElCLib::ParabolaD2(U, *Pos, Focal, *P, *V1, *V2); }); }
OCX void ElCLib_CircleD3_60(double U, gp_Ax2* Pos, double R, gp_Pnt* P, gp_Vec* V1, gp_Vec* V2, gp_Vec* V3) { Guard([&] { ElCLib::CircleD3(U, *Pos, R, *P, *V1, *V2, *V3); }); }
OCX void ElCLib_EllipseD3_61(double U, gp_Ax2* Pos, double Maj, double Min, gp_Pnt* P, gp_Vec* V1, gp_Vec* V2, gp_Vec* V3) { Guard([&] { ElCLib::EllipseD3(U, *Pos, Maj, Min, *P, *V1, *V2, *V3); }); }
OCX void ElCLib_HyperbolaD3_62(double U, gp_Ax2* Pos, double Maj, double Min, gp_Pnt* P, gp_Vec* V1, gp_Vec* V2, gp_Vec* V3) { Guard([&] { ElCLib::HyperbolaD3(U, *Pos, Maj, Min, *P, *V1, *V2, *V3); }); }
OCX gp_Vec ElCLib_LineDN_63(double U, gp_Ax1* Pos, int N) { return Guard(gp_Vec(), [&] { return ElCLib::LineDN(U, *Pos, N); }); }
OCX gp_Vec ElCLib_CircleDN_64(double U, gp_Ax2* Pos, double R, int N) { return Guard(gp_Vec(), [&] { return ElCLib::CircleDN(U, *Pos, R, N); }); }
OCX gp_Vec ElCLib_EllipseDN_65(double U, gp_Ax2* Pos, double Maj, double Min, int N) { return Guard(gp_Vec(), [&] { return ElCLib::EllipseDN(U, *Pos, Maj, Min, N); }); }
OCX gp_Vec ElCLib_HyperbolaDN_66(double U, gp_Ax2* Pos, double Maj, double Min, int N) { return Guard(gp_Vec(), [&] { return ElCLib::HyperbolaDN(U, *Pos, Maj, Min, N); }); }
OCX gp_Vec ElCLib_ParabolaDN_67(double U, gp_Ax2* Pos, double Focal, int N) { return Guard(gp_Vec(), [&] { return ElCLib::ParabolaDN(U, *Pos, Focal, N); }); }
OCX gp_Pnt2d ElCLib_LineValue_68(double U, gp_Ax2d* Pos) { return Guard(gp_Pnt2d(), [&] { return ElCLib::LineValue(U, *Pos); }); }
OCX gp_Pnt2d ElCLib_CircleValue_69(double U, gp_Ax22d* Pos, double R) { return Guard(gp_Pnt2d(), [&] { return ElCLib::CircleValue(U, *Pos, R); }); }
OCX gp_Pnt2d ElCLib_EllipseValue_70(double U, gp_Ax22d* Pos, double Maj, double Min) { return Guard(gp_Pnt2d(), [&] { return ElCLib::EllipseValue(U, *Pos, Maj, Min); }); }
OCX gp_Pnt2d ElCLib_HyperbolaValue_71(double U, gp_Ax22d* Pos, double Maj, double Min) { return Guard(gp_Pnt2d(), [&] { return ElCLib::HyperbolaValue(U, *Pos, Maj, Min); }); }
OCX gp_Pnt2d ElCLib_ParabolaValue_72(double U, gp_Ax22d* Pos, double Focal) { return Guard(gp_Pnt2d(), [&] { return ElCLib::ParabolaValue(U, *Pos, Focal); }); }
OCX void ElCLib_LineD1_73(double U, gp_Ax2d* Pos, gp_Pnt2d* P, gp_Vec2d* V1) { Guard([&] { ElCLib::LineD1(U, *Pos, *P, *V1); }); }
OCX void ElCLib_CircleD1_74(double U, gp_Ax22d* Pos, double R, gp_Pnt2d* P, gp_Vec2d* V1) { Guard([&] { ElCLib::CircleD1(U, *Pos, R, *P, *V1); }); }
OCX void ElCLib_EllipseD1_75(double U, gp_Ax22d* Pos, double Maj, double Min, gp_Pnt2d* P, gp_Vec2d* V1) { Guard([&] { ElCLib::EllipseD1(U, *Pos, Maj, Min, *P, *V1); }); }
OCX void ElCLib_HyperbolaD1_76(double U, gp_Ax22d* Pos, double Maj, double Min, gp_Pnt2d* P, gp_Vec2d* V1) { Guard([&] { ElCLib::HyperbolaD1(U, *Pos, Maj, Min, *P, *V1); }); }
OCX void ElCLib_ParabolaD1_77(double U, gp_Ax22d* Pos, double Focal, gp_Pnt2d* P, gp_Vec2d* V1) { Guard([&] { ElCLib::ParabolaD1(U, *Pos, Focal, *P, *V1); }); }
OCX void ElCLib_CircleD2_78(double U, gp_Ax22d* Pos, double R, gp_Pnt2d* P, gp_Vec2d* V1, gp_Vec2d* V2) { Guard([&] { ElCLib::CircleD2(U, *Pos, R, *P, *V1, *V2); }); }
OCX void ElCLib_EllipseD2_79(double U, gp_Ax22d* Pos, double Maj, double Min, gp_Pnt2d* P, gp_Vec2d* V1, gp_Vec2d* V2) { Guard([&] { ElCLib::EllipseD2(U, *Pos, Maj, Min, *P, *V1, *V2); }); }
OCX void ElCLib_HyperbolaD2_80(double U, gp_Ax22d* Pos, double Maj, double Min, gp_Pnt2d* P, gp_Vec2d* V1, gp_Vec2d* V2) { Guard([&] { ElCLib::HyperbolaD2(U, *Pos, Maj, Min, *P, *V1, *V2); }); }
OCX void ElCLib_ParabolaD2_81(double U, gp_Ax22d* Pos, double Focal, gp_Pnt2d* P, gp_Vec2d* V1, gp_Vec2d* V2) { Guard([&] { ElCLib::ParabolaD2(U, *Pos, Focal, *P, *V1, *V2); }); }
OCX void ElCLib_CircleD3_82(double U, gp_Ax22d* Pos, double R, gp_Pnt2d* P, gp_Vec2d* V1, gp_Vec2d* V2, gp_Vec2d* V3) { Guard([&] { ElCLib::CircleD3(U, *Pos, R, *P, *V1, *V2, *V3); }); }
OCX void ElCLib_EllipseD3_83(double U, gp_Ax22d* Pos, double Maj, double Min, gp_Pnt2d* P, gp_Vec2d* V1, gp_Vec2d* V2, gp_Vec2d* V3) { Guard([&] { ElCLib::EllipseD3(U, *Pos, Maj, Min, *P, *V1, *V2, *V3); }); }
OCX void ElCLib_HyperbolaD3_84(double U, gp_Ax22d* Pos, double Maj, double Min, gp_Pnt2d* P, gp_Vec2d* V1, gp_Vec2d* V2, gp_Vec2d* V3) { Guard([&] { ElCLib::HyperbolaD3(U, *Pos, Maj, Min, *P, *V1, *V2, *V3); }); }
OCX gp_Vec2d ElCLib_LineDN_85(double U, gp_Ax2d* Pos, int N) { return Guard(gp_Vec2d(), [&] { return ElCLib::LineDN(U, *Pos, N); }); }
OCX gp_Vec2d ElCLib_CircleDN_86(double U, gp_Ax22d* Pos, double R, int N) { return Guard(gp_Vec2d(), [&] { return ElCLib::CircleDN(U, *Pos, R, N); }); }
OCX gp_Vec2d ElCLib_EllipseDN_87(double U, gp_Ax22d* Pos, double Maj, double Min, int N) { return Guard(gp_Vec2d(), [&] { return ElCLib::EllipseDN(U, *Pos, Maj, Min, N); }); }
OCX gp_Vec2d ElCLib_HyperbolaDN_88(double U, gp_Ax22d* Pos, double Maj, double Min, int N) { return Guard(gp_Vec2d(), [&] { return ElCLib::HyperbolaDN(U, *Pos, Maj, Min, N); }); }
OCX gp_Vec2d ElCLib_ParabolaDN_89(double U, gp_Ax22d* Pos, double Focal, int N) { return Guard(gp_Vec2d(), [&] { return ElCLib::ParabolaDN(U, *Pos, Focal, N); }); }
OCX double ElCLib_Parameter_90(void* X, gp_Pnt* P) { return Guard(0.0, [&] { return ElCLib::Parameter(Obj<gp_Lin>(X), *P); }); }
OCX double ElCLib_Parameter_91(void* X, gp_Pnt2d* P) { return Guard(0.0, [&] { return ElCLib::Parameter(Obj<gp_Lin2d>(X), *P); }); }
OCX double ElCLib_Parameter_92(void* X, gp_Pnt* P) { return Guard(0.0, [&] { return ElCLib::Parameter(Obj<gp_Circ>(X), *P); }); }
OCX double ElCLib_Parameter_93(void* X, gp_Pnt2d* P) { return Guard(0.0, [&] { return ElCLib::Parameter(Obj<gp_Circ2d>(X), *P); }); }
OCX double ElCLib_Parameter_94(void* X, gp_Pnt* P) { return Guard(0.0, [&] { return ElCLib::Parameter(Obj<gp_Elips>(X), *P); }); }
OCX double ElCLib_Parameter_95(void* X, gp_Pnt2d* P) { return Guard(0.0, [&] { return ElCLib::Parameter(Obj<gp_Elips2d>(X), *P); }); }
OCX double ElCLib_Parameter_96(void* X, gp_Pnt* P) { return Guard(0.0, [&] { return ElCLib::Parameter(Obj<gp_Hypr>(X), *P); }); }
OCX double ElCLib_Parameter_97(void* X, gp_Pnt2d* P) { return Guard(0.0, [&] { return ElCLib::Parameter(Obj<gp_Hypr2d>(X), *P); }); }
OCX double ElCLib_Parameter_98(void* X, gp_Pnt* P) { return Guard(0.0, [&] { return ElCLib::Parameter(Obj<gp_Parab>(X), *P); }); }
OCX double ElCLib_Parameter_99(void* X, gp_Pnt2d* P) { return Guard(0.0, [&] { return ElCLib::Parameter(Obj<gp_Parab2d>(X), *P); }); }
OCX double ElCLib_LineParameter_100(gp_Ax1* Pos, gp_Pnt* P) { return Guard(0.0, [&] { return ElCLib::LineParameter(*Pos, *P); }); }
OCX double ElCLib_LineParameter_101(gp_Ax2d* Pos, gp_Pnt2d* P) { return Guard(0.0, [&] { return ElCLib::LineParameter(*Pos, *P); }); }
OCX double ElCLib_CircleParameter_102(gp_Ax2* Pos, gp_Pnt* P) { return Guard(0.0, [&] { return ElCLib::CircleParameter(*Pos, *P); }); }
OCX double ElCLib_CircleParameter_103(gp_Ax22d* Pos, gp_Pnt2d* P) { return Guard(0.0, [&] { return ElCLib::CircleParameter(*Pos, *P); }); }
OCX double ElCLib_EllipseParameter_104(gp_Ax2* Pos, double Maj, double Min, gp_Pnt* P) { return Guard(0.0, [&] { return ElCLib::EllipseParameter(*Pos, Maj, Min, *P); }); }
OCX double ElCLib_EllipseParameter_105(gp_Ax22d* Pos, double Maj, double Min, gp_Pnt2d* P) { return Guard(0.0, [&] { return ElCLib::EllipseParameter(*Pos, Maj, Min, *P); }); }
OCX double ElCLib_HyperbolaParameter_106(gp_Ax2* Pos, double Maj, double Min, gp_Pnt* P) { return Guard(0.0, [&] { return ElCLib::HyperbolaParameter(*Pos, Maj, Min, *P); }); }
OCX double ElCLib_HyperbolaParameter_107(gp_Ax22d* Pos, double Maj, double Min, gp_Pnt2d* P) { return Guard(0.0, [&] { return ElCLib::HyperbolaParameter(*Pos, Maj, Min, *P); }); }
OCX double ElCLib_ParabolaParameter_108(gp_Ax2* Pos, gp_Pnt* P) { return Guard(0.0, [&] { return ElCLib::ParabolaParameter(*Pos, *P); }); }
OCX double ElCLib_ParabolaParameter_109(gp_Ax22d* Pos, gp_Pnt2d* P) { return Guard(0.0, [&] { return ElCLib::ParabolaParameter(*Pos, *P); }); }
OCX gp_Pnt ElCLib_To3d_110(gp_Ax2* Pos, gp_Pnt2d* A) { return Guard(gp_Pnt(), [&] { return ElCLib::To3d(*Pos, *A); }); }
OCX gp_Vec ElCLib_To3d_111(gp_Ax2* Pos, gp_Vec2d* A) { return Guard(gp_Vec(), [&] { return ElCLib::To3d(*Pos, *A); }); }
OCX gp_Dir ElCLib_To3d_112(gp_Ax2* Pos, gp_Dir2d* A) { return Guard(gp_Dir(), [&] { return ElCLib::To3d(*Pos, *A); }); }
OCX gp_Ax1 ElCLib_To3d_113(gp_Ax2* Pos, gp_Ax2d* A) { return Guard(gp_Ax1(), [&] { return ElCLib::To3d(*Pos, *A); }); }
OCX gp_Ax2 ElCLib_To3d_114(gp_Ax2* Pos, gp_Ax22d* A) { return Guard(gp_Ax2(), [&] { return ElCLib::To3d(*Pos, *A); }); }
OCX void* ElCLib_To3d_115(gp_Ax2* Pos, void* X)
{ return Guard<void*>(nullptr, [&] { return New(new gp_Lin(ElCLib::To3d(*Pos, Obj<gp_Lin2d>(X))), "gp.Lin"); }); }
OCX void* ElCLib_To3d_116(gp_Ax2* Pos, void* X)
{ return Guard<void*>(nullptr, [&] { return New(new gp_Circ(ElCLib::To3d(*Pos, Obj<gp_Circ2d>(X))), "gp.Circ"); }); }
OCX void* ElCLib_To3d_117(gp_Ax2* Pos, void* X)
{ return Guard<void*>(nullptr, [&] { return New(new gp_Elips(ElCLib::To3d(*Pos, Obj<gp_Elips2d>(X))), "gp.Elips"); }); }
OCX void* ElCLib_To3d_118(gp_Ax2* Pos, void* X)
{ return Guard<void*>(nullptr, [&] { return New(new gp_Hypr(ElCLib::To3d(*Pos, Obj<gp_Hypr2d>(X))), "gp.Hypr"); }); }
OCX void* ElCLib_To3d_119(gp_Ax2* Pos, void* X)
{ return Guard<void*>(nullptr, [&] { return New(new gp_Parab(ElCLib::To3d(*Pos, Obj<gp_Parab2d>(X))), "gp.Parab"); }); }
