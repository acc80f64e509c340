// Replacement for OCasToDotNet: Geom2d.AxisPlacement.
#include "OCasToDotNet.hxx"
#include <Geom2d_AxisPlacement.hxx>
#include <gp_Trsf2d.hxx>

static Handle(Geom2d_AxisPlacement) A(void* h) { return H<Geom2d_AxisPlacement>(h); }
template <class F> static void* Tr(F f) { return Guard<void*>(nullptr, [&] { return OcxTransient(f()); }); }

OCX void* Geom2d_AxisPlacement_Create_0(gp_Ax2d* a) { return Tr([&] { return new Geom2d_AxisPlacement(*a); }); }
OCX void* Geom2d_AxisPlacement_Create_1(gp_Pnt2d* P, gp_Dir2d* V) { return Tr([&] { return new Geom2d_AxisPlacement(*P, *V); }); }
OCX void Geom2d_AxisPlacement_Reverse_2(void* h) { Guard([&] { A(h)->Reverse(); }); }
OCX void* Geom2d_AxisPlacement_Reversed_3(void* h) { return Tr([&] { return A(h)->Reversed(); }); }
OCX void Geom2d_AxisPlacement_SetAxis_4(void* h, gp_Ax2d* a) { Guard([&] { A(h)->SetAxis(*a); }); }
OCX void Geom2d_AxisPlacement_SetDirection_5(void* h, gp_Dir2d* V) { Guard([&] { A(h)->SetDirection(*V); }); }
OCX void Geom2d_AxisPlacement_SetLocation_6(void* h, gp_Pnt2d* P) { Guard([&] { A(h)->SetLocation(*P); }); }
OCX double Geom2d_AxisPlacement_Angle_7(void* h, void* O) { return Guard(0.0, [&] { return A(h)->Angle(A(O)); }); }
OCX gp_Ax2d Geom2d_AxisPlacement_Ax2d_8(void* h) { return Guard(gp_Ax2d(), [&] { return A(h)->Ax2d(); }); }
OCX gp_Dir2d Geom2d_AxisPlacement_Direction_9(void* h) { return Guard(gp_Dir2d(), [&] { return A(h)->Direction(); }); }
OCX gp_Pnt2d Geom2d_AxisPlacement_Location_10(void* h) { return Guard(gp_Pnt2d(), [&] { return A(h)->Location(); }); }
OCX void Geom2d_AxisPlacement_Transform_11(void* h, void* T) { Guard([&] { A(h)->Transform(Obj<gp_Trsf2d>(T)); }); }
OCX void* Geom2d_AxisPlacement_Copy_12(void* h) { return Tr([&] { return A(h)->Copy(); }); }
