// Replacement for OCasToDotNet: BRepLib (BRepLib.General).
#include "OCasToDotNet.hxx"
#include <BRepLib.hxx>
#include <Geom_Plane.hxx>

OCX void BRepLib_Precision_0(double P) { BRepLib::Precision(P); }
OCX double BRepLib_Precision_1() { return BRepLib::Precision(); }
OCX void BRepLib_Plane_2(void* P) { Guard([&] { BRepLib::Plane(H<Geom_Plane>(P)); }); }
OCX void* BRepLib_Plane_3() { return Guard<void*>(nullptr, [&] { return OcxTransient(BRepLib::Plane()); }); }
OCX int BRepLib_CheckSameRange_4(void* E, double Confusion)
{ return Guard(0, [&] { return (int)BRepLib::CheckSameRange(TopoDS::Edge(Obj<TopoDS_Shape>(E)), Confusion); }); }
OCX void BRepLib_SameRange_5(void* E, double Tol) { Guard([&] { BRepLib::SameRange(TopoDS::Edge(Obj<TopoDS_Shape>(E)), Tol); }); }
OCX int BRepLib_BuildCurve3d_6(void* E, double Tol, int Continuity, int MaxDegree, int MaxSegment)
{
  return Guard(0, [&] {
    return (int)BRepLib::BuildCurve3d(TopoDS::Edge(Obj<TopoDS_Shape>(E)), Tol, (GeomAbs_Shape)Continuity, MaxDegree, MaxSegment); });
}
OCX int BRepLib_BuildCurves3d_7(void* S, double Tol, int Continuity, int MaxDegree, int MaxSegment)
{ return Guard(0, [&] { return (int)BRepLib::BuildCurves3d(Obj<TopoDS_Shape>(S), Tol, (GeomAbs_Shape)Continuity, MaxDegree, MaxSegment); }); }
OCX int BRepLib_BuildCurves3d_8(void* S) { return Guard(0, [&] { return (int)BRepLib::BuildCurves3d(Obj<TopoDS_Shape>(S)); }); }
OCX int BRepLib_UpdateEdgeTol_9(void* E, double MinTol, double MaxTol)
{ return Guard(0, [&] { return (int)BRepLib::UpdateEdgeTol(TopoDS::Edge(Obj<TopoDS_Shape>(E)), MinTol, MaxTol); }); }
OCX int BRepLib_UpdateEdgeTolerance_10(void* S, double MinTol, double MaxTol)
{ return Guard(0, [&] { return (int)BRepLib::UpdateEdgeTolerance(Obj<TopoDS_Shape>(S), MinTol, MaxTol); }); }
OCX void BRepLib_SameParameter_11(void* E, double Tol) { Guard([&] { BRepLib::SameParameter(TopoDS::Edge(Obj<TopoDS_Shape>(E)), Tol); }); }
OCX void BRepLib_SameParameter_12(void* S, double Tol, int forced) { Guard([&] { BRepLib::SameParameter(Obj<TopoDS_Shape>(S), Tol, forced != 0); }); }
OCX void BRepLib_UpdateTolerances_13(void* S, int verify) { Guard([&] { BRepLib::UpdateTolerances(Obj<TopoDS_Shape>(S), verify != 0); }); }
OCX int BRepLib_OrientClosedSolid_14(void* S) { return Guard(0, [&] { return (int)BRepLib::OrientClosedSolid(Sh<TopoDS_Solid>(S)); }); }
OCX void BRepLib_EncodeRegularity_15(void* S, double TolAng) { Guard([&] { BRepLib::EncodeRegularity(Obj<TopoDS_Shape>(S), TolAng); }); }
OCX void BRepLib_EncodeRegularity_16(void* E, void* F1, void* F2, double TolAng)
{ Guard([&] { BRepLib::EncodeRegularity(Sh<TopoDS_Edge>(E), TopoDS::Face(Obj<TopoDS_Shape>(F1)), TopoDS::Face(Obj<TopoDS_Shape>(F2)), TolAng); }); }
OCX void BRepLib_SortFaces_17(void* S, void* LF) { Guard([&] { BRepLib::SortFaces(Obj<TopoDS_Shape>(S), Obj<TopTools_ListOfShape>(LF)); }); }
OCX void BRepLib_ReverseSortFaces_18(void* S, void* LF) { Guard([&] { BRepLib::ReverseSortFaces(Obj<TopoDS_Shape>(S), Obj<TopTools_ListOfShape>(LF)); }); }
