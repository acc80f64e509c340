// Replacement for OCasToDotNet: GProp.PGProps.
#include "OCasToDotNet.hxx"
#include <GProp_PGProps.hxx>

template <class F> static void* Make(F f) { return Guard<void*>(nullptr, [&] { return New(f(), "GProp.PGProps"); }); }
static GProp_PGProps& G(void* h) { return Obj<GProp_PGProps>(h); }

OCX void* GProp_PGProps_Create_0() { return Make([&] { return new GProp_PGProps(); }); }
OCX void GProp_PGProps_AddPoint_1(void* h, gp_Pnt* P) { Guard([&] { G(h).AddPoint(*P); }); }
OCX void GProp_PGProps_AddPoint_2(void* h, gp_Pnt* P, double Density) { Guard([&] { G(h).AddPoint(*P, Density); }); }
OCX void* GProp_PGProps_Create_3(void* P) { return Make([&] { return new GProp_PGProps(Obj<TColgp_Array1OfPnt>(P)); }); }
OCX void* GProp_PGProps_Create_4(void* P) { return Make([&] { return new GProp_PGProps(Obj<TColgp_Array2OfPnt>(P)); }); }
OCX void* GProp_PGProps_Create_5(void* P, void* D)
{ return Make([&] { return new GProp_PGProps(Obj<TColgp_Array1OfPnt>(P), Obj<TColStd_Array1OfReal>(D)); }); }
OCX void* GProp_PGProps_Create_6(void* P, void* D)
{ return Make([&] { return new GProp_PGProps(Obj<TColgp_Array2OfPnt>(P), Obj<TColStd_Array2OfReal>(D)); }); }
OCX gp_Pnt GProp_PGProps_Barycentre_7(void* P) { return Guard(gp_Pnt(), [&] { return GProp_PGProps::Barycentre(Obj<TColgp_Array1OfPnt>(P)); }); }
OCX gp_Pnt GProp_PGProps_Barycentre_8(void* P) { return Guard(gp_Pnt(), [&] { return GProp_PGProps::Barycentre(Obj<TColgp_Array2OfPnt>(P)); }); }
OCX void GProp_PGProps_Barycentre_9(void* P, void* D, double* Mass, gp_Pnt* G)
{ Guard([&] { GProp_PGProps::Barycentre(Obj<TColgp_Array1OfPnt>(P), Obj<TColStd_Array1OfReal>(D), *Mass, *G); }); }
OCX void GProp_PGProps_Barycentre_10(void* P, void* D, double* Mass, gp_Pnt* G)
{ Guard([&] { GProp_PGProps::Barycentre(Obj<TColgp_Array2OfPnt>(P), Obj<TColStd_Array2OfReal>(D), *Mass, *G); }); }
