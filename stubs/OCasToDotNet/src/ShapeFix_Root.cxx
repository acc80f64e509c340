// Replacement for OCasToDotNet: ShapeFix.Root, the precision and tolerances of shape healing and their context.
#include "StepOcx.hxx"
#include <ShapeFix_Root.hxx>
#include <Message_Msg.hxx>
#define C ShapeFix_Root

X_NEW(C, 0)
OCX void ShapeFix_Root_Set_1(void* h, void* root) { Guard([&] { H<C>(h)->Set(H<C>(root)); }); }
OCX void ShapeFix_Root_SetPrecision_6(void* h, double v) { Guard([&] { H<C>(h)->SetPrecision(v); }); }
X_GETV(double, C, Precision, 7)
OCX void ShapeFix_Root_SetMinTolerance_8(void* h, double v) { Guard([&] { H<C>(h)->SetMinTolerance(v); }); }
X_GETV(double, C, MinTolerance, 9)
OCX void ShapeFix_Root_SetMaxTolerance_10(void* h, double v) { Guard([&] { H<C>(h)->SetMaxTolerance(v); }); }
X_GETV(double, C, MaxTolerance, 11)
OCX double ShapeFix_Root_LimitTolerance_12(void* h, double t) { return Guard(0.0, [&] { return H<C>(h)->LimitTolerance(t); }); }
X_SETH(ShapeExtend_BasicMsgRegistrator, C, SetMsgRegistrator, 4)
X_GETH(C, MsgRegistrator, 5)
static Message_Msg& M(void* m) { return Obj<Message_Msg>(m); }
OCX void ShapeFix_Root_SendMsg_13(void* h, void* S, void* m, int g) { Guard([&] { H<C>(h)->SendMsg(Obj<TopoDS_Shape>(S), M(m), (Message_Gravity)g); }); }
OCX void ShapeFix_Root_SendMsg_14(void* h, void* m, int g) { Guard([&] { H<C>(h)->SendMsg(M(m), (Message_Gravity)g); }); }
OCX void ShapeFix_Root_SendWarning_15(void* h, void* S, void* m) { Guard([&] { H<C>(h)->SendWarning(Obj<TopoDS_Shape>(S), M(m)); }); }
OCX void ShapeFix_Root_SendWarning_16(void* h, void* m) { Guard([&] { H<C>(h)->SendWarning(M(m)); }); }
OCX void ShapeFix_Root_SendFail_17(void* h, void* S, void* m) { Guard([&] { H<C>(h)->SendFail(Obj<TopoDS_Shape>(S), M(m)); }); }
OCX void ShapeFix_Root_SendFail_18(void* h, void* m) { Guard([&] { H<C>(h)->SendFail(M(m)); }); }
