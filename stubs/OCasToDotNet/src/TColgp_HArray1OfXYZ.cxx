// Replacement for OCasToDotNet: TColgp.HArray1OfXYZ.
#include "OCasToDotNet.hxx"
#include <TColgp_HArray1OfXYZ.hxx>

static TColgp_HArray1OfXYZ& A(void* h) { return *H<TColgp_HArray1OfXYZ>(h); }
template <class F> static gp_XYZ Get(F f) { return Guard<gp_XYZ>(gp_XYZ(), [&] { return f(); }); }

OCX void* TColgp_HArray1OfXYZ_Create_0(int Low, int Up) { return Guard<void*>(nullptr, [&] { return OcxTransient(new TColgp_HArray1OfXYZ(Low, Up)); }); }
OCX void* TColgp_HArray1OfXYZ_Create_1(int Low, int Up, gp_XYZ* V) { return Guard<void*>(nullptr, [&] { return OcxTransient(new TColgp_HArray1OfXYZ(Low, Up, *V)); }); }
OCX void TColgp_HArray1OfXYZ_Init_2(void* h, gp_XYZ* V) { Guard([&] { A(h).Init(*V); }); }
OCX int TColgp_HArray1OfXYZ_Length_3(void* h) { return Guard(0, [&] { return A(h).Length(); }); }
OCX int TColgp_HArray1OfXYZ_Lower_4(void* h) { return Guard(0, [&] { return A(h).Lower(); }); }
OCX int TColgp_HArray1OfXYZ_Upper_5(void* h) { return Guard(0, [&] { return A(h).Upper(); }); }
OCX void TColgp_HArray1OfXYZ_SetValue_6(void* h, int i, gp_XYZ* V) { Guard([&] { A(h).SetValue(i, *V); }); }
OCX gp_XYZ TColgp_HArray1OfXYZ_Value_7(void* h, int i) { return Get([&] { return A(h).Value(i); }); }
OCX gp_XYZ TColgp_HArray1OfXYZ_ChangeValue_8(void* h, int i) { return Get([&] { return A(h).Value(i); }); }
OCX void* TColgp_HArray1OfXYZ_Array1_9(void* h) { return Guard<void*>(nullptr, [&] { return New(&A(h).ChangeArray1(), "TColgp.Array1OfXYZ"); }); }
OCX void* TColgp_HArray1OfXYZ_ChangeArray1_10(void* h) { return Guard<void*>(nullptr, [&] { return New(&A(h).ChangeArray1(), "TColgp.Array1OfXYZ"); }); }
