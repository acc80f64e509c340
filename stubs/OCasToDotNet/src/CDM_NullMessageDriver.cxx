// Replacement for OCasToDotNet: CDM.NullMessageDriver, which OCCT 7.6 no longer has: the documents' messages
// dropped, done as a Message_Messenger without printers.
#include "StepOcx.hxx"
#include <Message_Messenger.hxx>
#include <Message_PrinterOStream.hxx>

OCX void* CDM_NullMessageDriver_Create_0()
{
  Handle(Message_Messenger) m = new Message_Messenger();
  m->RemovePrinters(STANDARD_TYPE(Message_PrinterOStream));
  m->IncrementRefCounter();
  return OcxRegister(m.get(), "CDM.NullMessageDriver");
}
