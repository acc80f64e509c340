// Replacement for OCasToDotNet: GC.MakeCylindricalSurface.
#include "OCasToDotNet.hxx"
#include <GC_MakeCylindricalSurface.hxx>
#include <Geom_CylindricalSurface.hxx>

template <class F> static void* Make(F f)
{ return Guard<void*>(nullptr, [&] { return New(f(), "GC.MakeCylindricalSurface"); }); }
static void* Value(void* h) { return Guard<void*>(nullptr, [&] { return OcxTransient(Obj<GC_MakeCylindricalSurface>(h).Value()); }); }

OCX void* GC_MakeCylindricalSurface_Create_0(gp_Ax2* A2, double R) { return Make([&] { return new GC_MakeCylindricalSurface(*A2, R); }); }
OCX void* GC_MakeCylindricalSurface_Create_1(void* C) { return Make([&] { return new GC_MakeCylindricalSurface(Obj<gp_Cylinder>(C)); }); }
OCX void* GC_MakeCylindricalSurface_Create_2(void* C, gp_Pnt* P)
{ return Make([&] { return new GC_MakeCylindricalSurface(Obj<gp_Cylinder>(C), *P); }); }
OCX void* GC_MakeCylindricalSurface_Create_3(void* C, double Dist)
{ return Make([&] { return new GC_MakeCylindricalSurface(Obj<gp_Cylinder>(C), Dist); }); }
OCX void* GC_MakeCylindricalSurface_Create_4(gp_Pnt* P1, gp_Pnt* P2, gp_Pnt* P3)
{ return Make([&] { return new GC_MakeCylindricalSurface(*P1, *P2, *P3); }); }
OCX void* GC_MakeCylindricalSurface_Create_5(gp_Ax1* A, double R) { return Make([&] { return new GC_MakeCylindricalSurface(*A, R); }); }
OCX void* GC_MakeCylindricalSurface_Create_6(void* C) { return Make([&] { return new GC_MakeCylindricalSurface(Obj<gp_Circ>(C)); }); }
OCX void* GC_MakeCylindricalSurface_Value_7(void* h) { return Value(h); }
OCX void* GC_MakeCylindricalSurface_Operator_8(void* h) { return Value(h); }
