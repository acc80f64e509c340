// Replacement for OCasToDotNet: Geom.AxisPlacement.
#include "OCasToDotNet.hxx"
#include <Geom_AxisPlacement.hxx>

static Handle(Geom_AxisPlacement) A(void* h) { return H<Geom_AxisPlacement>(h); }

OCX void Geom_AxisPlacement_SetAxis_0(void* h, gp_Ax1* A1) { Guard([&] { A(h)->SetAxis(*A1); }); }
OCX void Geom_AxisPlacement_SetDirection_1(void* h, gp_Dir* V) { Guard([&] { A(h)->SetDirection(*V); }); }
OCX void Geom_AxisPlacement_SetLocation_2(void* h, gp_Pnt* P) { Guard([&] { A(h)->SetLocation(*P); }); }
OCX double Geom_AxisPlacement_Angle_3(void* h, void* O) { return Guard(0.0, [&] { return A(h)->Angle(A(O)); }); }
OCX gp_Ax1 Geom_AxisPlacement_Axis_4(void* h) { return Guard(gp_Ax1(), [&] { return A(h)->Axis(); }); }
OCX gp_Dir Geom_AxisPlacement_Direction_5(void* h) { return Guard(gp_Dir(), [&] { return A(h)->Direction(); }); }
OCX gp_Pnt Geom_AxisPlacement_Location_6(void* h) { return Guard(gp_Pnt(), [&] { return A(h)->Location(); }); }
