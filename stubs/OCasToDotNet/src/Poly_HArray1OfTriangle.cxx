// Replacement for OCasToDotNet: Poly.HArray1OfTriangle, an array of mesh triangles.
#include "OCasToDotNet.hxx"
#include <Poly_HArray1OfTriangle.hxx>

static Poly_HArray1OfTriangle& A(void* h) { return *H<Poly_HArray1OfTriangle>(h); }
static Poly_Triangle& I(void* p) { return Obj<Poly_Triangle>(p); }
static void* Copy(const Poly_Triangle& v) { return New(new Poly_Triangle(v), "Poly.Triangle"); }
template <class F> static void* Get(F f) { return Guard<void*>(nullptr, [&] { return f(); }); }

OCX void* Poly_HArray1OfTriangle_Create_0(int Low, int Up) { return Get([&] { return OcxTransient(new Poly_HArray1OfTriangle(Low, Up)); }); }
OCX void* Poly_HArray1OfTriangle_Create_1(int Low, int Up, void* V) { return Get([&] { return OcxTransient(new Poly_HArray1OfTriangle(Low, Up, I(V))); }); }
OCX void Poly_HArray1OfTriangle_Init_2(void* h, void* V) { Guard([&] { A(h).Init(I(V)); }); }
OCX int Poly_HArray1OfTriangle_Length_3(void* h) { return Guard(0, [&] { return A(h).Length(); }); }
OCX int Poly_HArray1OfTriangle_Lower_4(void* h) { return Guard(0, [&] { return A(h).Lower(); }); }
OCX int Poly_HArray1OfTriangle_Upper_5(void* h) { return Guard(0, [&] { return A(h).Upper(); }); }
OCX void Poly_HArray1OfTriangle_SetValue_6(void* h, int i, void* V) { Guard([&] { A(h).SetValue(i, I(V)); }); }
OCX void* Poly_HArray1OfTriangle_Value_7(void* h, int i) { return Get([&] { return Copy(A(h).Value(i)); }); }
// the item in place, so that a change to it changes the array
OCX void* Poly_HArray1OfTriangle_ChangeValue_8(void* h, int i) { return Get([&] { return New(&A(h).ChangeValue(i), "Poly.Triangle"); }); }
OCX void* Poly_HArray1OfTriangle_Array1_9(void* h) { return Get([&] { return New(&A(h).ChangeArray1(), "Poly.Array1OfTriangle"); }); }
OCX void* Poly_HArray1OfTriangle_ChangeArray1_10(void* h) { return Get([&] { return New(&A(h).ChangeArray1(), "Poly.Array1OfTriangle"); }); }
