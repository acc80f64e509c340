// Replacement for OCasToDotNet: TNaming.RefShape, a shape as the naming framework keeps it.
// A shape no named shape uses yet has no label nor named shape: they are refused (null).
#include "StepOcx.hxx"
#include <TNaming_RefShape.hxx>
#include <TNaming_NamedShape.hxx>
#include <TDF_Label.hxx>

static TNaming_RefShape& R(void* h) { return Obj<TNaming_RefShape>(h); }
static TNaming_RefShape& Used(void* h)
{
  if (R(h).FirstUse() == nullptr) throw Standard_NullObject("not used by a named shape");
  return R(h);
}
OCX void* TNaming_RefShape_Create_0() { return New(new TNaming_RefShape(), "TNaming.RefShape"); }
OCX void* TNaming_RefShape_Create_1(void* S)
{ return Guard<void*>(nullptr, [&] { return New(new TNaming_RefShape(Obj<TopoDS_Shape>(S)), "TNaming.RefShape"); }); }
OCX void TNaming_RefShape_Shape_2(void* h, void* S) { Guard([&] { R(h).Shape(Obj<TopoDS_Shape>(S)); }); }
OCX void* TNaming_RefShape_Shape_5(void* h) { return SHAPE(R(h).Shape()); }
OCX void* TNaming_RefShape_Label_6(void* h) { return Guard<void*>(nullptr, [&] { return New(new TDF_Label(Used(h).Label()), "TDF.Label"); }); }
OCX void* TNaming_RefShape_NamedShape_7(void* h) { return TRANS(Used(h).NamedShape()); }
