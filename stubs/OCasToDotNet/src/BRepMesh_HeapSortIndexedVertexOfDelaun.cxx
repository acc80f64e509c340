// Replacement for OCasToDotNet: BRepMesh.HeapSortIndexedVertexOfDelaun. OCCT 7.6 no
// longer has this instance of TCollection's heap sort, a class without state; it is written from its name:
// Sort orders an array of vertex indices with the comparator's IsLower.
#include "OCasToDotNet.hxx"
#include <BRepMesh_DataStructureOfDelaun.hxx>
#include <TColStd_Array1OfInteger.hxx>
#include <algorithm>

namespace
{
  struct HeapSortIndexedVertexOfDelaun {};
  // BRepMesh.ComparatorOfIndexedVertexOfDelaun, which 7.6 no longer has either (nothing makes one yet):
  // vertices of the data structure ordered along a direction
  struct ComparatorOfIndexedVertexOfDelaun
  {
    gp_XY DirectionOfSort;
    Standard_Real Tolerance;
    Handle(BRepMesh_DataStructureOfDelaun) DataStructure;
    bool IsLower(int l, int r) const
    { return DataStructure->GetNode(l).Coord() * DirectionOfSort < DataStructure->GetNode(r).Coord() * DirectionOfSort; }
  };
}

OCX void* BRepMesh_HeapSortIndexedVertexOfDelaun_Create_1()
{ return New(new HeapSortIndexedVertexOfDelaun(), "BRepMesh.HeapSortIndexedVertexOfDelaun"); }
OCX void BRepMesh_HeapSortIndexedVertexOfDelaun_Sort_0(void* A, void* C)
{
  Guard([&] {
    TColStd_Array1OfInteger& a = Obj<TColStd_Array1OfInteger>(A);
    const ComparatorOfIndexedVertexOfDelaun& comp = Obj<ComparatorOfIndexedVertexOfDelaun>(C);
    if (comp.DataStructure.IsNull()) throw Standard_NullObject("no data structure");
    if (a.IsEmpty()) return;
    auto less = [&](int l, int r) { return comp.IsLower(l, r); };
    std::make_heap(&a.ChangeFirst(), &a.ChangeLast() + 1, less);
    std::sort_heap(&a.ChangeFirst(), &a.ChangeLast() + 1, less); });
}
