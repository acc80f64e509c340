// Replacement for OCasToDotNet: TColgp.HArray1OfVec.
#include "OCasToDotNet.hxx"
#include <TColgp_HArray1OfVec.hxx>

static TColgp_HArray1OfVec& A(void* h) { return *H<TColgp_HArray1OfVec>(h); }
template <class F> static gp_Vec Get(F f) { return Guard<gp_Vec>(gp_Vec(), [&] { return f(); }); }

OCX void* TColgp_HArray1OfVec_Create_0(int Low, int Up) { return Guard<void*>(nullptr, [&] { return OcxTransient(new TColgp_HArray1OfVec(Low, Up)); }); }
OCX void* TColgp_HArray1OfVec_Create_1(int Low, int Up, gp_Vec* V) { return Guard<void*>(nullptr, [&] { return OcxTransient(new TColgp_HArray1OfVec(Low, Up, *V)); }); }
OCX void TColgp_HArray1OfVec_Init_2(void* h, gp_Vec* V) { Guard([&] { A(h).Init(*V); }); }
OCX int TColgp_HArray1OfVec_Length_3(void* h) { return Guard(0, [&] { return A(h).Length(); }); }
OCX int TColgp_HArray1OfVec_Lower_4(void* h) { return Guard(0, [&] { return A(h).Lower(); }); }
OCX int TColgp_HArray1OfVec_Upper_5(void* h) { return Guard(0, [&] { return A(h).Upper(); }); }
OCX void TColgp_HArray1OfVec_SetValue_6(void* h, int i, gp_Vec* V) { Guard([&] { A(h).SetValue(i, *V); }); }
OCX gp_Vec TColgp_HArray1OfVec_Value_7(void* h, int i) { return Get([&] { return A(h).Value(i); }); }
OCX gp_Vec TColgp_HArray1OfVec_ChangeValue_8(void* h, int i) { return Get([&] { return A(h).Value(i); }); }
OCX void* TColgp_HArray1OfVec_Array1_9(void* h) { return Guard<void*>(nullptr, [&] { return New(&A(h).ChangeArray1(), "TColgp.Array1OfVec"); }); }
OCX void* TColgp_HArray1OfVec_ChangeArray1_10(void* h) { return Guard<void*>(nullptr, [&] { return New(&A(h).ChangeArray1(), "TColgp.Array1OfVec"); }); }
