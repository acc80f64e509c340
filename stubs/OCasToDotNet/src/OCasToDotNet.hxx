// Replacement for the native library OCasToDotNet: what its entry points share.
// Objects cross to .NET as pointers: a TopoDS_Shape or plain OCCT object made with new, or a
// Standard_Transient kept alive by one reference. Each one handed out is registered with the
// class id (Constructors.cs) of its wrapper, which OCasToDotNet_ClassId answers.
// No OCCT exception crosses into .NET: Guard answers it as the caller sees it (null, 0, false)
// and keeps it for Standard.Failure.Caught.
#pragma once
#include <Standard_Transient.hxx>
#include <Standard_NullObject.hxx>
#include <Standard_Failure.hxx>
#include <TopoDS.hxx>
#include <TopoDS_Compound.hxx>
#include <TopoDS_CompSolid.hxx>
#include <TopoDS_Solid.hxx>
#include <TopoDS_Shell.hxx>
#include <TopoDS_Face.hxx>
#include <TopoDS_Wire.hxx>
#include <TopoDS_Edge.hxx>
#include <TopoDS_Vertex.hxx>

#define OCX extern "C" __attribute__((visibility("default")))

void* OcxRegister(void* p, const char* name);
void* OcxTransient(const Handle(Standard_Transient)& h);
void* OcxShape(const TopoDS_Shape& s);
char* OcxString(const char* s);

template <class T> void* New(T* p, const char* name) { return OcxRegister(p, name); }

// the refusal of a null handle: the caller's own null, or the null result of a failure before,
// which it does not replace as the failure caught
DEFINE_STANDARD_EXCEPTION(OcxNullHandle, Standard_NullObject)

template <class T> T& Obj(void* p)
{
  if (p == nullptr) throw OcxNullHandle("null handle");
  return *static_cast<T*>(p);
}

template <class T> T& Sh(void* p) { return static_cast<T&>(Obj<TopoDS_Shape>(p)); }

template <class T> Handle(T) H(void* p)
{
  Handle(T) h = Handle(T)::DownCast(Handle(Standard_Transient)(&Obj<Standard_Transient>(p)));
  if (h.IsNull()) throw Standard_NullObject("wrong type");
  return h;
}

// keeps the last OCCT exception caught, which Standard.Failure.Caught answers
void OcxCaught(const Standard_Failure& e);

template <class R, class F> R Guard(R fail, F f)
{
  try { return f(); } catch (const Standard_Failure& e) { OcxCaught(e); } catch (...) {}
  return fail;
}

template <class F> void Guard(F f)
{
  try { f(); } catch (const Standard_Failure& e) { OcxCaught(e); } catch (...) {}
}

// the shape an expression makes, or null when OCCT refuses
#define SHAPE(expr) Guard<void*>(nullptr, [&] { return OcxShape(expr); })
