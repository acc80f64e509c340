// Replacement for OCasToDotNet: BRepMesh.HeapSortVertexOfDelaun. OCCT 7.6 no longer has
// this instance of TCollection's heap sort, a class without state; it is written from its name.
#include "OCasToDotNet.hxx"

namespace { struct HeapSortVertexOfDelaun {}; }

OCX void* BRepMesh_HeapSortVertexOfDelaun_Create_1() { return New(new HeapSortVertexOfDelaun(), "BRepMesh.HeapSortVertexOfDelaun"); }
