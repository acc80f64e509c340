// Replacement for OCasToDotNet: BRepAlgo.Loop.
#include "OCasToDotNet.hxx"
#include <BRepAlgo_Loop.hxx>
#include <TopTools_DataMapOfShapeShape.hxx>

static BRepAlgo_Loop& L(void* h) { return Obj<BRepAlgo_Loop>(h); }
static void* List(const TopTools_ListOfShape& l) { return New(new TopTools_ListOfShape(l), "TopTools.ListOfShape"); }

OCX void* BRepAlgo_Loop_Create_0() { return New(new BRepAlgo_Loop(), "BRepAlgo.Loop"); }
OCX void BRepAlgo_Loop_Init_1(void* h, void* F) { Guard([&] { L(h).Init(TopoDS::Face(Obj<TopoDS_Shape>(F))); }); }
OCX void BRepAlgo_Loop_AddEdge_2(void* h, void* E, void* LV)
{ Guard([&] { L(h).AddEdge(Sh<TopoDS_Edge>(E), Obj<TopTools_ListOfShape>(LV)); }); }
OCX void BRepAlgo_Loop_AddConstEdge_3(void* h, void* E) { Guard([&] { L(h).AddConstEdge(TopoDS::Edge(Obj<TopoDS_Shape>(E))); }); }
OCX void BRepAlgo_Loop_AddConstEdges_4(void* h, void* LE) { Guard([&] { L(h).AddConstEdges(Obj<TopTools_ListOfShape>(LE)); }); }
OCX void BRepAlgo_Loop_Perform_5(void* h) { Guard([&] { L(h).Perform(); }); }
OCX void* BRepAlgo_Loop_NewWires_7(void* h) { return Guard<void*>(nullptr, [&] { return List(L(h).NewWires()); }); }
OCX void BRepAlgo_Loop_WiresToFaces_8(void* h) { Guard([&] { L(h).WiresToFaces(); }); }
OCX void* BRepAlgo_Loop_NewFaces_9(void* h) { return Guard<void*>(nullptr, [&] { return List(L(h).NewFaces()); }); }
OCX void* BRepAlgo_Loop_NewEdges_10(void* h, void* E)
{ return Guard<void*>(nullptr, [&] { return List(L(h).NewEdges(TopoDS::Edge(Obj<TopoDS_Shape>(E)))); }); }
OCX void BRepAlgo_Loop_CutEdge_6(void* h, void* E, void* VonE, void* NE)
{ Guard([&] { L(h).CutEdge(TopoDS::Edge(Obj<TopoDS_Shape>(E)), Obj<TopTools_ListOfShape>(VonE), Obj<TopTools_ListOfShape>(NE)); }); }
OCX void BRepAlgo_Loop_GetVerticesForSubstitute_11(void* h, void* M) { Guard([&] { L(h).GetVerticesForSubstitute(Obj<TopTools_DataMapOfShapeShape>(M)); }); }
OCX void BRepAlgo_Loop_VerticesForSubstitute_12(void* h, void* M) { Guard([&] { L(h).VerticesForSubstitute(Obj<TopTools_DataMapOfShapeShape>(M)); }); }
