// Replacement for OCasToDotNet: ChFiDS.Stripe, the data of a fillet along its spine.
#include "StepOcx.hxx"
#include <ChFiDS_Stripe.hxx>
#include <ChFiDS_Spine.hxx>
#include <Geom2d_Curve.hxx>
#define C ChFiDS_Stripe

X_NEW(C, 0)
// 7.6 resets the spine too, which a new stripe does not have and the wrappers cannot set: refused without one
OCX void ChFiDS_Stripe_Reset_1(void* h) { Guard([&] { Must(H<C>(h)->Spine()); H<C>(h)->Reset(); }); }
X_GETH(C, SetOfSurfData, 2)
X_GETH(C, Spine, 3)
X_GETV(int, C, Choix, 6)
OCX void ChFiDS_Stripe_Choix_11(void* h, int c) { Guard([&] { H<C>(h)->Choix(c); }); }
OCX void ChFiDS_Stripe_FirstParameters_12(void* h, double* a, double* b) { Guard([&] { H<C>(h)->FirstParameters(*a, *b); }); }
OCX void ChFiDS_Stripe_ChangeFirstParameters_14(void* h, double a, double b) { Guard([&] { H<C>(h)->ChangeFirstParameters(a, b); }); }
X_GETV(int, C, OrientationOnFace1, 4)
X_GETV(int, C, OrientationOnFace2, 5)
X_GETH(C, ChangeSetOfSurfData, 7)
X_GETH(C, ChangeSpine, 8)
X_SETV(int, TopAbs_Orientation, C, OrientationOnFace1, 9)
X_SETV(int, TopAbs_Orientation, C, OrientationOnFace2, 10)
OCX void ChFiDS_Stripe_LastParameters_13(void* h, double* a, double* b) { Guard([&] { H<C>(h)->LastParameters(*a, *b); }); }
OCX void ChFiDS_Stripe_ChangeLastParameters_15(void* h, double a, double b) { Guard([&] { H<C>(h)->ChangeLastParameters(a, b); }); }
X_GETV(int, C, FirstCurve, 16)
X_GETV(int, C, LastCurve, 17)
X_SETV(int, int, C, ChangeFirstCurve, 18)
X_SETV(int, int, C, ChangeLastCurve, 19)
X_GETH(C, FirstPCurve, 20)
X_GETH(C, LastPCurve, 21)
X_GETH(C, ChangeFirstPCurve, 22)
X_GETH(C, ChangeLastPCurve, 23)
X_GETV(int, C, FirstPCurveOrientation, 24)
X_GETV(int, C, LastPCurveOrientation, 25)
X_SETV(int, TopAbs_Orientation, C, FirstPCurveOrientation, 26)
X_SETV(int, TopAbs_Orientation, C, LastPCurveOrientation, 27)
X_GETV(int, C, IndexFirstPointOnS1, 28)
X_GETV(int, C, IndexFirstPointOnS2, 29)
X_GETV(int, C, IndexLastPointOnS1, 30)
X_GETV(int, C, IndexLastPointOnS2, 31)
X_SETV(int, int, C, ChangeIndexFirstPointOnS1, 32)
X_SETV(int, int, C, ChangeIndexFirstPointOnS2, 33)
X_SETV(int, int, C, ChangeIndexLastPointOnS1, 34)
X_SETV(int, int, C, ChangeIndexLastPointOnS2, 35)
OCX void ChFiDS_Stripe_Parameters_36(void* h, int first, double* a, double* b) { Guard([&] { H<C>(h)->Parameters(first != 0, *a, *b); }); }
OCX void ChFiDS_Stripe_SetParameters_37(void* h, int first, double a, double b) { Guard([&] { H<C>(h)->SetParameters(first != 0, a, b); }); }
OCX int ChFiDS_Stripe_Curve_38(void* h, int first) { return Guard(0, [&] { return H<C>(h)->Curve(first != 0); }); }
OCX void ChFiDS_Stripe_SetCurve_39(void* h, int i, int first) { Guard([&] { H<C>(h)->SetCurve(i, first != 0); }); }
OCX void* ChFiDS_Stripe_PCurve_40(void* h, int first) { return TRANS(H<C>(h)->PCurve(first != 0)); }
OCX void* ChFiDS_Stripe_ChangePCurve_41(void* h, int first) { return TRANS(H<C>(h)->ChangePCurve(first != 0)); }
OCX int ChFiDS_Stripe_Orientation_42(void* h, int onS) { return Guard(0, [&] { return (int)H<C>(h)->Orientation(onS); }); }
OCX void ChFiDS_Stripe_SetOrientation_43(void* h, int o, int onS) { Guard([&] { H<C>(h)->SetOrientation((TopAbs_Orientation)o, onS); }); }
OCX int ChFiDS_Stripe_Orientation_44(void* h, int first) { return Guard(0, [&] { return (int)H<C>(h)->Orientation(first != 0); }); }
OCX void ChFiDS_Stripe_SetOrientation_45(void* h, int o, int first) { Guard([&] { H<C>(h)->SetOrientation((TopAbs_Orientation)o, first != 0); }); }
OCX int ChFiDS_Stripe_IndexPoint_46(void* h, int first, int onS) { return Guard(0, [&] { return H<C>(h)->IndexPoint(first != 0, onS); }); }
OCX void ChFiDS_Stripe_SetIndexPoint_47(void* h, int i, int first, int onS) { Guard([&] { H<C>(h)->SetIndexPoint(i, first != 0, onS); }); }
X_GETV(int, C, SolidIndex, 48)
X_SETV(int, int, C, SetSolidIndex, 49)
OCX void ChFiDS_Stripe_InDS_50(void* h, int first, int nb) { Guard([&] { H<C>(h)->InDS(first != 0, nb); }); }
OCX int ChFiDS_Stripe_IsInDS_51(void* h, int first) { return Guard(0, [&] { return H<C>(h)->IsInDS(first != 0); }); }
