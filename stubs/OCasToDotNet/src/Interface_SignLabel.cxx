// Replacement for OCasToDotNet: Interface.SignLabel, the signature giving an entity's label.
#include "StepOcx.hxx"
#include <Interface_SignLabel.hxx>

X_NEW(Interface_SignLabel, 0)
OCX char* Interface_SignLabel_Name_1(void* h) { return OcxString(Guard<const char*>(nullptr, [&] { return H<Interface_SignLabel>(h)->Name(); })); }
