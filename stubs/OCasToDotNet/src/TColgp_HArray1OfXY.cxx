// Replacement for OCasToDotNet: TColgp.HArray1OfXY.
#include "OCasToDotNet.hxx"
#include <TColgp_HArray1OfXY.hxx>

static TColgp_HArray1OfXY& A(void* h) { return *H<TColgp_HArray1OfXY>(h); }
template <class F> static gp_XY Get(F f) { return Guard<gp_XY>(gp_XY(), [&] { return f(); }); }

OCX void* TColgp_HArray1OfXY_Create_0(int Low, int Up) { return Guard<void*>(nullptr, [&] { return OcxTransient(new TColgp_HArray1OfXY(Low, Up)); }); }
OCX void* TColgp_HArray1OfXY_Create_1(int Low, int Up, gp_XY* V) { return Guard<void*>(nullptr, [&] { return OcxTransient(new TColgp_HArray1OfXY(Low, Up, *V)); }); }
OCX void TColgp_HArray1OfXY_Init_2(void* h, gp_XY* V) { Guard([&] { A(h).Init(*V); }); }
OCX int TColgp_HArray1OfXY_Length_3(void* h) { return Guard(0, [&] { return A(h).Length(); }); }
OCX int TColgp_HArray1OfXY_Lower_4(void* h) { return Guard(0, [&] { return A(h).Lower(); }); }
OCX int TColgp_HArray1OfXY_Upper_5(void* h) { return Guard(0, [&] { return A(h).Upper(); }); }
OCX void TColgp_HArray1OfXY_SetValue_6(void* h, int i, gp_XY* V) { Guard([&] { A(h).SetValue(i, *V); }); }
OCX gp_XY TColgp_HArray1OfXY_Value_7(void* h, int i) { return Get([&] { return A(h).Value(i); }); }
OCX gp_XY TColgp_HArray1OfXY_ChangeValue_8(void* h, int i) { return Get([&] { return A(h).Value(i); }); }
OCX void* TColgp_HArray1OfXY_Array1_9(void* h) { return Guard<void*>(nullptr, [&] { return New(&A(h).ChangeArray1(), "TColgp.Array1OfXY"); }); }
OCX void* TColgp_HArray1OfXY_ChangeArray1_10(void* h) { return Guard<void*>(nullptr, [&] { return New(&A(h).ChangeArray1(), "TColgp.Array1OfXY"); }); }
