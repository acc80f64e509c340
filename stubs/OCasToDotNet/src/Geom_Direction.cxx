// Replacement for OCasToDotNet: Geom.Direction.
#include "OCasToDotNet.hxx"
#include <Geom_Direction.hxx>
#include <gp_Trsf.hxx>

static Handle(Geom_Direction) D(void* h) { return H<Geom_Direction>(h); }

OCX void* Geom_Direction_Create_0(double X, double Y, double Z)
{ return Guard<void*>(nullptr, [&] { return OcxTransient(new Geom_Direction(X, Y, Z)); }); }
OCX void* Geom_Direction_Create_1(gp_Dir* V) { return Guard<void*>(nullptr, [&] { return OcxTransient(new Geom_Direction(*V)); }); }
OCX void Geom_Direction_SetCoord_2(void* h, double X, double Y, double Z) { Guard([&] { D(h)->SetCoord(X, Y, Z); }); }
OCX void Geom_Direction_SetDir_3(void* h, gp_Dir* V) { Guard([&] { D(h)->SetDir(*V); }); }
OCX void Geom_Direction_SetX_4(void* h, double X) { Guard([&] { D(h)->SetX(X); }); }
OCX void Geom_Direction_SetY_5(void* h, double Y) { Guard([&] { D(h)->SetY(Y); }); }
OCX void Geom_Direction_SetZ_6(void* h, double Z) { Guard([&] { D(h)->SetZ(Z); }); }
OCX gp_Dir Geom_Direction_Dir_7(void* h) { return Guard(gp_Dir(), [&] { return D(h)->Dir(); }); }
OCX double Geom_Direction_Magnitude_8(void* h) { return Guard(0.0, [&] { return D(h)->Magnitude(); }); }
OCX double Geom_Direction_SquareMagnitude_9(void* h) { return Guard(0.0, [&] { return D(h)->SquareMagnitude(); }); }
OCX void Geom_Direction_Transform_14(void* h, void* T) { Guard([&] { D(h)->Transform(Obj<gp_Trsf>(T)); }); }
OCX void* Geom_Direction_Copy_15(void* h) { return Guard<void*>(nullptr, [&] { return OcxTransient(D(h)->Copy()); }); }
