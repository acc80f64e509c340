// Replacement for OCasToDotNet: Interface.CopyTool, copies the entities of a model into another.
#include "StepOcx.hxx"
#include <Interface_CopyTool.hxx>
#include <Interface_CopyControl.hxx>
#include <Interface_EntityIterator.hxx>
#include <Interface_GeneralLib.hxx>
#include <Interface_InterfaceError.hxx>
#include <Interface_InterfaceModel.hxx>
#include <Interface_Protocol.hxx>
#include <RWHeaderSection.hxx>
#include <StepData_StepModel.hxx>
#include <mutex>

static Interface_CopyTool& T(void* h) { return Obj<Interface_CopyTool>(h); }
// a STEP model's checks and copies read its header through StepData's header protocol, which OCCT has only once
// the header section is set up (RWHeaderSection::Init, as the STEP controller does) and follows unchecked
static const Handle(Interface_InterfaceModel)& Header(const Handle(Interface_InterfaceModel)& m)
{
  static std::once_flag once;
  if (!m.IsNull() && m->IsKind(STANDARD_TYPE(StepData_StepModel))) std::call_once(once, [] { RWHeaderSection::Init(); });
  return m;
}
static Handle(Interface_InterfaceModel) M(void* p) { return Header(H<Interface_InterfaceModel>(p)); }
static void* Tool(Interface_CopyTool* t) { return New(t, "Interface.CopyTool"); }
static void* Result(const Interface_EntityIterator& l) { return New(new Interface_EntityIterator(l), "Interface.EntityIterator"); }

OCX void* Interface_CopyTool_Create_0(void* model, void* lib)
{ return Guard<void*>(nullptr, [&] { return Tool(new Interface_CopyTool(M(model), Obj<Interface_GeneralLib>(lib))); }); }
OCX void* Interface_CopyTool_Create_1(void* model, void* protocol)
{ return Guard<void*>(nullptr, [&] { return Tool(new Interface_CopyTool(M(model), H<Interface_Protocol>(protocol))); }); }
// OCCT refuses a copy with no active protocol, but only after making its library of it: refused first here
OCX void* Interface_CopyTool_Create_2(void* model)
{
  return Guard<void*>(nullptr, [&] {
    Handle(Interface_InterfaceModel) m = M(model);
    if (Interface_Protocol::Active().IsNull()) throw Interface_InterfaceError("Interface CopyTool : Create with Active Protocol undefined");
    return Tool(new Interface_CopyTool(m)); });
}
OCX void* Interface_CopyTool_Model_3(void* h) { return TRANS(T(h).Model()); }
OCX void Interface_CopyTool_SetControl_4(void* h, void* map) { Guard([&] { T(h).SetControl(H<Interface_CopyControl>(map)); }); }
OCX void* Interface_CopyTool_Control_5(void* h) { return TRANS(T(h).Control()); }
OCX void Interface_CopyTool_Clear_6(void* h) { Guard([&] { T(h).Clear(); }); }
OCX void Interface_CopyTool_ClearLastFlags_13(void* h) { Guard([&] { T(h).ClearLastFlags(); }); }
OCX void Interface_CopyTool_RenewImpliedRefs_16(void* h) { Guard([&] { T(h).RenewImpliedRefs(); }); }
OCX void Interface_CopyTool_FillModel_17(void* h, void* bmodel) { Guard([&] { T(h).FillModel(M(bmodel)); }); }
OCX void* Interface_CopyTool_CompleteResult_18(void* h, int withreports) { return Guard<void*>(nullptr, [&] { return Result(T(h).CompleteResult(withreports != 0)); }); }
OCX void* Interface_CopyTool_RootResult_19(void* h, int withreports) { return Guard<void*>(nullptr, [&] { return Result(T(h).RootResult(withreports != 0)); }); }
// Destroy was the old destructor's body: in 7.6 what the tool holds is released by Clear, and the object stays
// valid for the wrapper that still holds it
OCX void Interface_CopyTool_Destroy_20(void* h) { Guard([&] { T(h).Clear(); }); }
