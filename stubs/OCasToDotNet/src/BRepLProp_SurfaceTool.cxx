// Replacement for OCasToDotNet: BRepLProp.SurfaceTool.
#include "OCasToDotNet.hxx"
#include <BRepLProp_SurfaceTool.hxx>
#include <BRepAdaptor_Surface.hxx>

static BRepAdaptor_Surface& S(void* h) { return *H<BRepAdaptor_Surface>(h); }

OCX void BRepLProp_SurfaceTool_Value_0(void* s, double U, double V, gp_Pnt* P)
{ Guard([&] { BRepLProp_SurfaceTool::Value(S(s), U, V, *P); }); }
OCX void BRepLProp_SurfaceTool_D1_1(void* s, double U, double V, gp_Pnt* P, gp_Vec* D1U, gp_Vec* D1V)
{ Guard([&] { BRepLProp_SurfaceTool::D1(S(s), U, V, *P, *D1U, *D1V); }); }
OCX void BRepLProp_SurfaceTool_D2_2(void* s, double U, double V, gp_Pnt* P, gp_Vec* D1U, gp_Vec* D1V, gp_Vec* D2U, gp_Vec* D2V, gp_Vec* DUV)
{ Guard([&] { BRepLProp_SurfaceTool::D2(S(s), U, V, *P, *D1U, *D1V, *D2U, *D2V, *DUV); }); }
OCX gp_Vec BRepLProp_SurfaceTool_DN_3(void* s, double U, double V, int IU, int IV)
{ return Guard(gp_Vec(), [&] { return BRepLProp_SurfaceTool::DN(S(s), U, V, IU, IV); }); }
OCX int BRepLProp_SurfaceTool_Continuity_4(void* s) { return Guard(0, [&] { return BRepLProp_SurfaceTool::Continuity(S(s)); }); }
OCX void BRepLProp_SurfaceTool_Bounds_5(void* s, double* U1, double* V1, double* U2, double* V2)
{ Guard([&] { BRepLProp_SurfaceTool::Bounds(S(s), *U1, *V1, *U2, *V2); }); }
OCX void* BRepLProp_SurfaceTool_Create_6() { return New(new BRepLProp_SurfaceTool(), "BRepLProp.SurfaceTool"); }
