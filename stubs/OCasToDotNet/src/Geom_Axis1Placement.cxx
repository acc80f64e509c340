// Replacement for OCasToDotNet: Geom.Axis1Placement.
#include "OCasToDotNet.hxx"
#include <Geom_Axis1Placement.hxx>
#include <gp_Trsf.hxx>

static Handle(Geom_Axis1Placement) A(void* h) { return H<Geom_Axis1Placement>(h); }
template <class F> static void* Tr(F f) { return Guard<void*>(nullptr, [&] { return OcxTransient(f()); }); }

OCX void* Geom_Axis1Placement_Create_0(gp_Ax1* A1) { return Tr([&] { return new Geom_Axis1Placement(*A1); }); }
OCX void* Geom_Axis1Placement_Create_1(gp_Pnt* P, gp_Dir* V) { return Tr([&] { return new Geom_Axis1Placement(*P, *V); }); }
OCX gp_Ax1 Geom_Axis1Placement_Ax1_2(void* h) { return Guard(gp_Ax1(), [&] { return A(h)->Ax1(); }); }
OCX void Geom_Axis1Placement_Reverse_3(void* h) { Guard([&] { A(h)->Reverse(); }); }
OCX void* Geom_Axis1Placement_Reversed_4(void* h) { return Tr([&] { return A(h)->Reversed(); }); }
OCX void Geom_Axis1Placement_SetDirection_5(void* h, gp_Dir* V) { Guard([&] { A(h)->SetDirection(*V); }); }
OCX void Geom_Axis1Placement_Transform_6(void* h, void* T) { Guard([&] { A(h)->Transform(Obj<gp_Trsf>(T)); }); }
OCX void* Geom_Axis1Placement_Copy_7(void* h) { return Tr([&] { return A(h)->Copy(); }); }
