// Replacement for OCasToDotNet: Bnd.HArray1OfSphere, an array of bounding spheres.
#include "OCasToDotNet.hxx"
#include <Bnd_HArray1OfSphere.hxx>

static Bnd_HArray1OfSphere& A(void* h) { return *H<Bnd_HArray1OfSphere>(h); }
static Bnd_Sphere& I(void* p) { return Obj<Bnd_Sphere>(p); }
static void* Copy(const Bnd_Sphere& v) { return New(new Bnd_Sphere(v), "Bnd.Sphere"); }
template <class F> static void* Get(F f) { return Guard<void*>(nullptr, [&] { return f(); }); }

OCX void* Bnd_HArray1OfSphere_Create_0(int Low, int Up) { return Get([&] { return OcxTransient(new Bnd_HArray1OfSphere(Low, Up)); }); }
OCX void* Bnd_HArray1OfSphere_Create_1(int Low, int Up, void* V) { return Get([&] { return OcxTransient(new Bnd_HArray1OfSphere(Low, Up, I(V))); }); }
OCX void Bnd_HArray1OfSphere_Init_2(void* h, void* V) { Guard([&] { A(h).Init(I(V)); }); }
OCX int Bnd_HArray1OfSphere_Length_3(void* h) { return Guard(0, [&] { return A(h).Length(); }); }
OCX int Bnd_HArray1OfSphere_Lower_4(void* h) { return Guard(0, [&] { return A(h).Lower(); }); }
OCX int Bnd_HArray1OfSphere_Upper_5(void* h) { return Guard(0, [&] { return A(h).Upper(); }); }
OCX void Bnd_HArray1OfSphere_SetValue_6(void* h, int i, void* V) { Guard([&] { A(h).SetValue(i, I(V)); }); }
OCX void* Bnd_HArray1OfSphere_Value_7(void* h, int i) { return Get([&] { return Copy(A(h).Value(i)); }); }
// the item in place, so that a change to it changes the array
OCX void* Bnd_HArray1OfSphere_ChangeValue_8(void* h, int i) { return Get([&] { return New(&A(h).ChangeValue(i), "Bnd.Sphere"); }); }
OCX void* Bnd_HArray1OfSphere_Array1_9(void* h) { return Get([&] { return New(&A(h).ChangeArray1(), "Bnd.Array1OfSphere"); }); }
OCX void* Bnd_HArray1OfSphere_ChangeArray1_10(void* h) { return Get([&] { return New(&A(h).ChangeArray1(), "Bnd.Array1OfSphere"); }); }
