// Replacement for OCasToDotNet: Interface.CheckTool, the checks of a model's entities.
#include "StepOcx.hxx"
#include <Interface_CheckTool.hxx>
#include <Interface_Check.hxx>
#include <Interface_CheckIterator.hxx>
#include <Interface_EntityIterator.hxx>
#include <Interface_Graph.hxx>
#include <Interface_GTool.hxx>
#include <Interface_HGraph.hxx>
#include <Interface_InterfaceModel.hxx>
#include <Interface_Protocol.hxx>
#include <RWHeaderSection.hxx>
#include <StepData_StepModel.hxx>
#include <mutex>
#include <Message_Messenger.hxx>
#include <sstream>

static Interface_CheckTool& T(void* h) { return Obj<Interface_CheckTool>(h); }
// a STEP model's checks and copies read its header through StepData's header protocol, which OCCT has only once
// the header section is set up (RWHeaderSection::Init, as the STEP controller does) and follows unchecked
static const Handle(Interface_InterfaceModel)& Header(const Handle(Interface_InterfaceModel)& m)
{
  static std::once_flag once;
  if (!m.IsNull() && m->IsKind(STANDARD_TYPE(StepData_StepModel))) std::call_once(once, [] { RWHeaderSection::Init(); });
  return m;
}
static void* Tool(Interface_CheckTool* t) { return New(t, "Interface.CheckTool"); }
// the tool works with the model's general tool: a model without one (no protocol set) is refused
static const Handle(Interface_InterfaceModel)& Checked(const Handle(Interface_InterfaceModel)& m) { Must(Must(m)->GTool()); return Header(m); }
static void* List(const Interface_CheckIterator& l) { return New(new Interface_CheckIterator(l), "Interface.CheckIterator"); }
// what OCCT prints to a stream goes to the messenger, as the wrapper's Print(..., Messenger) did
template <class F> static void ToMessenger(void* S, F print)
{
  Handle(Message_Messenger) m = H<Message_Messenger>(S);
  std::ostringstream out;
  print(out);
  m->Send(TCollection_AsciiString(out.str().c_str()), Message_Info);
}

OCX void* Interface_CheckTool_Create_0(void* model, void* protocol)
{ return Guard<void*>(nullptr, [&] { return Tool(new Interface_CheckTool(Header(H<Interface_InterfaceModel>(model)), H<Interface_Protocol>(protocol))); }); }
OCX void* Interface_CheckTool_Create_1(void* model)
{ return Guard<void*>(nullptr, [&] { return Tool(new Interface_CheckTool(Checked(H<Interface_InterfaceModel>(model)))); }); }
OCX void* Interface_CheckTool_Create_2(void* graph)
{
  return Guard<void*>(nullptr, [&] {
    Checked(Obj<Interface_Graph>(graph).Model());
    return Tool(new Interface_CheckTool(Obj<Interface_Graph>(graph))); });
}
OCX void* Interface_CheckTool_Create_3(void* hgraph)
{
  return Guard<void*>(nullptr, [&] {
    Checked(H<Interface_HGraph>(hgraph)->Graph().Model());
    return Tool(new Interface_CheckTool(H<Interface_HGraph>(hgraph))); });
}
OCX void Interface_CheckTool_Print_5(void* h, void* ach, void* S)
{ Guard([&] { Handle(Interface_Check) c = H<Interface_Check>(ach); ToMessenger(S, [&](std::ostream& o) { T(h).Print(c, o); }); }); }
OCX void Interface_CheckTool_Print_6(void* h, void* list, void* S)
{ Guard([&] { ToMessenger(S, [&](std::ostream& o) { T(h).Print(Obj<Interface_CheckIterator>(list), o); }); }); }
OCX void* Interface_CheckTool_Check_7(void* h, int num) { return TRANS(T(h).Check(num)); }
// a model with errors is answered by Interface_CheckFailure, kept for Standard.Failure.Caught
OCX void Interface_CheckTool_CheckSuccess_8(void* h, int reset) { Guard([&] { T(h).CheckSuccess(reset != 0); }); }
OCX void* Interface_CheckTool_CompleteCheckList_9(void* h) { return Guard<void*>(nullptr, [&] { return List(T(h).CompleteCheckList()); }); }
OCX void* Interface_CheckTool_CheckList_10(void* h) { return Guard<void*>(nullptr, [&] { return List(T(h).CheckList()); }); }
OCX void* Interface_CheckTool_AnalyseCheckList_11(void* h) { return Guard<void*>(nullptr, [&] { return List(T(h).AnalyseCheckList()); }); }
OCX void* Interface_CheckTool_VerifyCheckList_12(void* h) { return Guard<void*>(nullptr, [&] { return List(T(h).VerifyCheckList()); }); }
OCX void* Interface_CheckTool_WarningCheckList_13(void* h) { return Guard<void*>(nullptr, [&] { return List(T(h).WarningCheckList()); }); }
OCX void* Interface_CheckTool_UnknownEntities_14(void* h)
{ return Guard<void*>(nullptr, [&] { return New(new Interface_EntityIterator(T(h).UnknownEntities()), "Interface.EntityIterator"); }); }
