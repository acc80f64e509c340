// Replacement for OCasToDotNet: Geom.SequenceOfBSplineSurface, a sequence of B-spline surfaces.
#include "OCasToDotNet.hxx"
#include <Geom_SequenceOfBSplineSurface.hxx>

static Geom_SequenceOfBSplineSurface& Q(void* h) { return Obj<Geom_SequenceOfBSplineSurface>(h); }
static Handle(Geom_BSplineSurface) S(void* p) { return H<Geom_BSplineSurface>(p); }
template <class F> static void* Get(F f) { return Guard<void*>(nullptr, [&] { return OcxTransient(f()); }); }

OCX void* Geom_SequenceOfBSplineSurface_Create_0() { return New(new Geom_SequenceOfBSplineSurface(), "Geom.SequenceOfBSplineSurface"); }
OCX void Geom_SequenceOfBSplineSurface_Clear_2(void* h) { Guard([&] { Q(h).Clear(); }); }
OCX void Geom_SequenceOfBSplineSurface_Append_4(void* h, void* T) { Guard([&] { Q(h).Append(S(T)); }); }
OCX void Geom_SequenceOfBSplineSurface_Prepend_6(void* h, void* T) { Guard([&] { Q(h).Prepend(S(T)); }); }
OCX void Geom_SequenceOfBSplineSurface_InsertBefore_8(void* h, int i, void* T) { Guard([&] { Q(h).InsertBefore(i, S(T)); }); }
OCX void Geom_SequenceOfBSplineSurface_InsertAfter_10(void* h, int i, void* T) { Guard([&] { Q(h).InsertAfter(i, S(T)); }); }
OCX void* Geom_SequenceOfBSplineSurface_First_12(void* h) { return Get([&] { return Q(h).First(); }); }
OCX void* Geom_SequenceOfBSplineSurface_Last_13(void* h) { return Get([&] { return Q(h).Last(); }); }
OCX void* Geom_SequenceOfBSplineSurface_Value_15(void* h, int i) { return Get([&] { return Q(h).Value(i); }); }
OCX void Geom_SequenceOfBSplineSurface_SetValue_16(void* h, int i, void* I) { Guard([&] { Q(h).SetValue(i, S(I)); }); }
OCX void* Geom_SequenceOfBSplineSurface_ChangeValue_17(void* h, int i) { return Get([&] { return Q(h).ChangeValue(i); }); }
OCX void Geom_SequenceOfBSplineSurface_Remove_18(void* h, int i) { Guard([&] { Q(h).Remove(i); }); }
OCX void Geom_SequenceOfBSplineSurface_Remove_19(void* h, int from, int to) { Guard([&] { Q(h).Remove(from, to); }); }
