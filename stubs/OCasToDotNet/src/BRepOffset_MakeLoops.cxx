// Replacement for OCasToDotNet: BRepOffset.MakeLoops (job B2).
#include "OCasToDotNet.hxx"
#include <BRepOffset_MakeLoops.hxx>

OCX void* BRepOffset_MakeLoops_Create_0() { return New(new BRepOffset_MakeLoops(), "BRepOffset.MakeLoops"); }
