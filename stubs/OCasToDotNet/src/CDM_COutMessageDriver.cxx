// Replacement for OCasToDotNet: CDM.COutMessageDriver, which OCCT 7.6 no longer has: the documents' messages
// written to the standard output, done as OCCT 7.6 does it, by a Message_Messenger printing to std::cout.
#include "StepOcx.hxx"
#include <Message_Messenger.hxx>

OCX void* CDM_COutMessageDriver_Create_1()
{
  Handle(Message_Messenger) m = new Message_Messenger(); // its printer writes to std::cout
  m->IncrementRefCounter();
  return OcxRegister(m.get(), "CDM.COutMessageDriver");
}
