// Replacement for OCasToDotNet: BRepMesh.HeapSortIndexedVertexOfDelaun (job B13). OCCT 7.6 no
// longer has this instance of TCollection's heap sort, a class without state; it is written from its name.
#include "OCasToDotNet.hxx"

namespace { struct HeapSortIndexedVertexOfDelaun {}; }

OCX void* BRepMesh_HeapSortIndexedVertexOfDelaun_Create_1()
{ return New(new HeapSortIndexedVertexOfDelaun(), "BRepMesh.HeapSortIndexedVertexOfDelaun"); }
