// Replacement for OCasToDotNet: BRepAlgo.Tool. OCCT 7.6 keeps Deboucle3D in BRepOffset_Tool;
// the class itself, which has no state, is written from its name.
#include "OCasToDotNet.hxx"
#include <BRepOffset_Tool.hxx>
#include <TopTools_MapOfShape.hxx>

OCX void* BRepAlgo_Tool_Deboucle3D_0(void* S, void* Boundary)
{ return SHAPE(BRepOffset_Tool::Deboucle3D(Obj<TopoDS_Shape>(S), Obj<TopTools_MapOfShape>(Boundary))); }

namespace { struct Tool {}; }

OCX void* BRepAlgo_Tool_Create_1() { return New(new Tool(), "BRepAlgo.Tool"); }
