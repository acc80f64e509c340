// Replacement for OCasToDotNet: TColStd.HArray1OfTransient.
#include "OCasToDotNet.hxx"
#include <TColStd_HArray1OfTransient.hxx>

static TColStd_HArray1OfTransient& A(void* h) { return *H<TColStd_HArray1OfTransient>(h); }
template <class F> static void* Get(F f) { return Guard<void*>(nullptr, [&] { return OcxTransient(f()); }); }

OCX void* TColStd_HArray1OfTransient_Create_0(int Low, int Up) { return Guard<void*>(nullptr, [&] { return OcxTransient(new TColStd_HArray1OfTransient(Low, Up)); }); }
OCX void* TColStd_HArray1OfTransient_Create_1(int Low, int Up, void* V) { return Guard<void*>(nullptr, [&] { return OcxTransient(new TColStd_HArray1OfTransient(Low, Up, H<Standard_Transient>(V))); }); }
OCX void TColStd_HArray1OfTransient_Init_2(void* h, void* V) { Guard([&] { A(h).Init(H<Standard_Transient>(V)); }); }
OCX int TColStd_HArray1OfTransient_Length_3(void* h) { return Guard(0, [&] { return A(h).Length(); }); }
OCX int TColStd_HArray1OfTransient_Lower_4(void* h) { return Guard(0, [&] { return A(h).Lower(); }); }
OCX int TColStd_HArray1OfTransient_Upper_5(void* h) { return Guard(0, [&] { return A(h).Upper(); }); }
OCX void TColStd_HArray1OfTransient_SetValue_6(void* h, int i, void* V) { Guard([&] { A(h).SetValue(i, H<Standard_Transient>(V)); }); }
OCX void* TColStd_HArray1OfTransient_Value_7(void* h, int i) { return Get([&] { return A(h).Value(i); }); }
OCX void* TColStd_HArray1OfTransient_ChangeValue_8(void* h, int i) { return Get([&] { return A(h).Value(i); }); }
OCX void* TColStd_HArray1OfTransient_Array1_9(void* h) { return Guard<void*>(nullptr, [&] { return New(&A(h).ChangeArray1(), "TColStd.Array1OfTransient"); }); }
OCX void* TColStd_HArray1OfTransient_ChangeArray1_10(void* h) { return Guard<void*>(nullptr, [&] { return New(&A(h).ChangeArray1(), "TColStd.Array1OfTransient"); }); }
