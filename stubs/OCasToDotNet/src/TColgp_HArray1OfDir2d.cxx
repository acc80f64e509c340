// Replacement for OCasToDotNet: TColgp.HArray1OfDir2d.
#include "OCasToDotNet.hxx"
#include <TColgp_HArray1OfDir2d.hxx>

static TColgp_HArray1OfDir2d& A(void* h) { return *H<TColgp_HArray1OfDir2d>(h); }
template <class F> static gp_Dir2d Get(F f) { return Guard<gp_Dir2d>(gp_Dir2d(), [&] { return f(); }); }

OCX void* TColgp_HArray1OfDir2d_Create_0(int Low, int Up) { return Guard<void*>(nullptr, [&] { return OcxTransient(new TColgp_HArray1OfDir2d(Low, Up)); }); }
OCX void* TColgp_HArray1OfDir2d_Create_1(int Low, int Up, gp_Dir2d* V) { return Guard<void*>(nullptr, [&] { return OcxTransient(new TColgp_HArray1OfDir2d(Low, Up, *V)); }); }
OCX void TColgp_HArray1OfDir2d_Init_2(void* h, gp_Dir2d* V) { Guard([&] { A(h).Init(*V); }); }
OCX int TColgp_HArray1OfDir2d_Length_3(void* h) { return Guard(0, [&] { return A(h).Length(); }); }
OCX int TColgp_HArray1OfDir2d_Lower_4(void* h) { return Guard(0, [&] { return A(h).Lower(); }); }
OCX int TColgp_HArray1OfDir2d_Upper_5(void* h) { return Guard(0, [&] { return A(h).Upper(); }); }
OCX void TColgp_HArray1OfDir2d_SetValue_6(void* h, int i, gp_Dir2d* V) { Guard([&] { A(h).SetValue(i, *V); }); }
OCX gp_Dir2d TColgp_HArray1OfDir2d_Value_7(void* h, int i) { return Get([&] { return A(h).Value(i); }); }
OCX gp_Dir2d TColgp_HArray1OfDir2d_ChangeValue_8(void* h, int i) { return Get([&] { return A(h).Value(i); }); }
OCX void* TColgp_HArray1OfDir2d_Array1_9(void* h) { return Guard<void*>(nullptr, [&] { return New(&A(h).ChangeArray1(), "TColgp.Array1OfDir2d"); }); }
OCX void* TColgp_HArray1OfDir2d_ChangeArray1_10(void* h) { return Guard<void*>(nullptr, [&] { return New(&A(h).ChangeArray1(), "TColgp.Array1OfDir2d"); }); }
