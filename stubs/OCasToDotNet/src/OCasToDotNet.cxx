// Replacement for the native library OCasToDotNet: the registry of objects handed out and
// OCasToDotNet_ClassId, which OpenCascade.Handle.Create asks.
#include "OCasToDotNet.hxx"
#include <Standard_Type.hxx>
#include <mutex>
#include <string>
#include <unordered_map>
#include <cstdlib>
#include <cstring>

namespace
{
  std::mutex theLock;
  std::unordered_map<void*, int> theObjects;

  int IdOf(const std::string& name)
  {
    static const struct { const char* name; int id; } table[] = {
#include "ClassIds.inc"
      {"gp_.Ax22d", 179}};
    static std::unordered_map<std::string, int> ids;
    static std::once_flag once;
    std::call_once(once, [] { for (const auto& e : table) ids[e.name] = e.id; }); // a later case wins (Standard.*)
    auto it = ids.find(name);
    return it == ids.end() ? 0 : it->second;
  }

  void* Keep(void* p, int id)
  {
    std::lock_guard<std::mutex> lock(theLock);
    theObjects[p] = id;
    return p;
  }
}

void* OcxRegister(void* p, const char* name) { return Keep(p, IdOf(name)); }

void* OcxTransient(const Handle(Standard_Transient)& h)
{
  if (h.IsNull()) return nullptr;
  h->IncrementRefCounter();
  int id = 0;
  for (Handle(Standard_Type) t = h->DynamicType(); id == 0 && !t.IsNull(); t = t->Parent())
  {
    std::string name = t->Name();
    size_t sep = name.find('_');
    if (sep != std::string::npos) name[sep] = '.';
    id = IdOf(name);
  }
  return Keep(h.get(), id);
}

void* OcxShape(const TopoDS_Shape& s)
{
  static const char* names[] = {"TopoDS.Compound", "TopoDS.CompSolid", "TopoDS.Solid", "TopoDS.Shell",
                                "TopoDS.Face", "TopoDS.Wire", "TopoDS.Edge", "TopoDS.Vertex", "TopoDS.Shape"};
  return s.IsNull() ? nullptr : OcxRegister(new TopoDS_Shape(s), names[s.ShapeType()]);
}

char* OcxString(const char* s) { return strdup(s == nullptr ? "" : s); }

OCX int OCasToDotNet_ClassId(void* h)
{
  std::lock_guard<std::mutex> lock(theLock);
  auto it = theObjects.find(h);
  return it == theObjects.end() ? 0 : it->second;
}
