// Replacement for OCasToDotNet: BRepPrim.Revolution.
#include "OCasToDotNet.hxx"
#include <BRepPrim_Revolution.hxx>
#include <Geom_Curve.hxx>
#include <Geom2d_Curve.hxx>
#include <TopoDS.hxx>

static BRepPrim_Revolution& R(void* h) { return Obj<BRepPrim_Revolution>(h); }

namespace
{
  // made with its meridian to be set later, which only a derived class can do: until then what reads it is refused
  struct Later : BRepPrim_Revolution
  {
    Later(const gp_Ax2& A, double VMin, double VMax) : BRepPrim_Revolution(A, VMin, VMax) {}
    static void No() { throw Standard_NullObject("no meridian"); }
    TopoDS_Face MakeEmptyLateralFace() const override { No(); return TopoDS_Face(); }
    TopoDS_Edge MakeEmptyMeridianEdge(const Standard_Real) const override { No(); return TopoDS_Edge(); }
    gp_Pnt2d MeridianValue(const Standard_Real) const override { No(); return gp_Pnt2d(); }
    void SetMeridianPCurve(TopoDS_Edge&, const TopoDS_Face&) const override { No(); }
  };
}

OCX void* BRepPrim_Revolution_Create_0(gp_Ax2* A, double VMin, double VMax, void* M, void* PM)
{
  return Guard<void*>(nullptr, [&] {
    return New(new BRepPrim_Revolution(*A, VMin, VMax, H<Geom_Curve>(M), H<Geom2d_Curve>(PM)), "BRepPrim.Revolution"); });
}
OCX void* BRepPrim_Revolution_Create_1(gp_Ax2* A, double VMin, double VMax)
{ return Guard<void*>(nullptr, [&] { return New(static_cast<BRepPrim_Revolution*>(new Later(*A, VMin, VMax)), "BRepPrim.Revolution"); }); }
OCX void* BRepPrim_Revolution_MakeEmptyLateralFace_3(void* h) { return SHAPE(R(h).MakeEmptyLateralFace()); }
OCX void* BRepPrim_Revolution_MakeEmptyMeridianEdge_4(void* h, double Ang) { return SHAPE(R(h).MakeEmptyMeridianEdge(Ang)); }
OCX gp_Pnt2d BRepPrim_Revolution_MeridianValue_5(void* h, double V)
{ return Guard(gp_Pnt2d(), [&] { return R(h).MeridianValue(V); }); }
OCX void BRepPrim_Revolution_SetMeridianPCurve_6(void* h, void* E, void* F)
{ Guard([&] { R(h).SetMeridianPCurve(Sh<TopoDS_Edge>(E), TopoDS::Face(Obj<TopoDS_Shape>(F))); }); }
