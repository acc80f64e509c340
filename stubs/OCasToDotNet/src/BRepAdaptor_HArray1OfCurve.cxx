// Replacement for OCasToDotNet: BRepAdaptor.HArray1OfCurve, an array of edge curves.
#include "OCasToDotNet.hxx"
#include <BRepAdaptor_HArray1OfCurve.hxx>

static BRepAdaptor_HArray1OfCurve& A(void* h) { return *H<BRepAdaptor_HArray1OfCurve>(h); }
static BRepAdaptor_Curve& I(void* p) { return *H<BRepAdaptor_Curve>(p); }
static void* Copy(const BRepAdaptor_Curve& v) { return OcxTransient(new BRepAdaptor_Curve(v)); }
template <class F> static void* Get(F f) { return Guard<void*>(nullptr, [&] { return f(); }); }

OCX void* BRepAdaptor_HArray1OfCurve_Create_0(int Low, int Up) { return Get([&] { return OcxTransient(new BRepAdaptor_HArray1OfCurve(Low, Up)); }); }
OCX void* BRepAdaptor_HArray1OfCurve_Create_1(int Low, int Up, void* V) { return Get([&] { return OcxTransient(new BRepAdaptor_HArray1OfCurve(Low, Up, I(V))); }); }
OCX void BRepAdaptor_HArray1OfCurve_Init_2(void* h, void* V) { Guard([&] { A(h).Init(I(V)); }); }
OCX int BRepAdaptor_HArray1OfCurve_Length_3(void* h) { return Guard(0, [&] { return A(h).Length(); }); }
OCX int BRepAdaptor_HArray1OfCurve_Lower_4(void* h) { return Guard(0, [&] { return A(h).Lower(); }); }
OCX int BRepAdaptor_HArray1OfCurve_Upper_5(void* h) { return Guard(0, [&] { return A(h).Upper(); }); }
OCX void BRepAdaptor_HArray1OfCurve_SetValue_6(void* h, int i, void* V) { Guard([&] { A(h).SetValue(i, I(V)); }); }
OCX void* BRepAdaptor_HArray1OfCurve_Value_7(void* h, int i) { return Get([&] { return Copy(A(h).Value(i)); }); }
// the item in place, so that a change to it changes the array
OCX void* BRepAdaptor_HArray1OfCurve_ChangeValue_8(void* h, int i) { return Get([&] { return OcxTransient(&A(h).ChangeValue(i)); }); }
OCX void* BRepAdaptor_HArray1OfCurve_Array1_9(void* h) { return Get([&] { return New(&A(h).ChangeArray1(), "BRepAdaptor.Array1OfCurve"); }); }
OCX void* BRepAdaptor_HArray1OfCurve_ChangeArray1_10(void* h) { return Get([&] { return New(&A(h).ChangeArray1(), "BRepAdaptor.Array1OfCurve"); }); }
