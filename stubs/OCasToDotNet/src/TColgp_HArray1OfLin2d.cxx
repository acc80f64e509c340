// Replacement for OCasToDotNet: TColgp.HArray1OfLin2d.
#include "OCasToDotNet.hxx"
#include <TColgp_HArray1OfLin2d.hxx>
#include <gp_Lin2d.hxx>

static TColgp_HArray1OfLin2d& A(void* h) { return *H<TColgp_HArray1OfLin2d>(h); }
template <class F> static void* Get(F f) { return Guard<void*>(nullptr, [&] { return New(new gp_Lin2d(f()), "gp.Lin2d"); }); }

OCX void* TColgp_HArray1OfLin2d_Create_0(int Low, int Up) { return Guard<void*>(nullptr, [&] { return OcxTransient(new TColgp_HArray1OfLin2d(Low, Up)); }); }
OCX void* TColgp_HArray1OfLin2d_Create_1(int Low, int Up, void* V) { return Guard<void*>(nullptr, [&] { return OcxTransient(new TColgp_HArray1OfLin2d(Low, Up, Obj<gp_Lin2d>(V))); }); }
OCX void TColgp_HArray1OfLin2d_Init_2(void* h, void* V) { Guard([&] { A(h).Init(Obj<gp_Lin2d>(V)); }); }
OCX int TColgp_HArray1OfLin2d_Length_3(void* h) { return Guard(0, [&] { return A(h).Length(); }); }
OCX int TColgp_HArray1OfLin2d_Lower_4(void* h) { return Guard(0, [&] { return A(h).Lower(); }); }
OCX int TColgp_HArray1OfLin2d_Upper_5(void* h) { return Guard(0, [&] { return A(h).Upper(); }); }
OCX void TColgp_HArray1OfLin2d_SetValue_6(void* h, int i, void* V) { Guard([&] { A(h).SetValue(i, Obj<gp_Lin2d>(V)); }); }
OCX void* TColgp_HArray1OfLin2d_Value_7(void* h, int i) { return Get([&] { return A(h).Value(i); }); }
OCX void* TColgp_HArray1OfLin2d_ChangeValue_8(void* h, int i) { return Get([&] { return A(h).Value(i); }); }
OCX void* TColgp_HArray1OfLin2d_Array1_9(void* h) { return Guard<void*>(nullptr, [&] { return New(&A(h).ChangeArray1(), "TColgp.Array1OfLin2d"); }); }
OCX void* TColgp_HArray1OfLin2d_ChangeArray1_10(void* h) { return Guard<void*>(nullptr, [&] { return New(&A(h).ChangeArray1(), "TColgp.Array1OfLin2d"); }); }
