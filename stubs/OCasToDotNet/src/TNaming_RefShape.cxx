// Replacement for OCasToDotNet: TNaming.RefShape, a shape as the naming framework keeps it (job B16).
#include "StepOcx.hxx"
#include <TNaming_RefShape.hxx>

static TNaming_RefShape& R(void* h) { return Obj<TNaming_RefShape>(h); }
OCX void* TNaming_RefShape_Create_0() { return New(new TNaming_RefShape(), "TNaming.RefShape"); }
OCX void* TNaming_RefShape_Create_1(void* S)
{ return Guard<void*>(nullptr, [&] { return New(new TNaming_RefShape(Obj<TopoDS_Shape>(S)), "TNaming.RefShape"); }); }
OCX void TNaming_RefShape_Shape_2(void* h, void* S) { Guard([&] { R(h).Shape(Obj<TopoDS_Shape>(S)); }); }
OCX void* TNaming_RefShape_Shape_5(void* h) { return SHAPE(R(h).Shape()); }
