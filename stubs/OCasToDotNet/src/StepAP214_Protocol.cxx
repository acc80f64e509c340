// Replacement for OCasToDotNet: StepAP214.Protocol, the protocol of the AP214 schema.
#include "StepOcx.hxx"
#include <StepAP214_Protocol.hxx>
#define C StepAP214_Protocol

X_NEW(C, 0)
OCX int StepAP214_Protocol_TypeNumber_1(void* h, void* atype) { return Guard(0, [&] { return H<C>(h)->TypeNumber(Opt<Standard_Type>(atype)); }); }
OCX char* StepAP214_Protocol_SchemaName_2(void* h) { return OcxString(Guard<const char*>(nullptr, [&] { return H<C>(h)->SchemaName(); })); }
X_GETV(int, C, NbResources, 3)
OCX void* StepAP214_Protocol_Resource_4(void* h, int num) { return TRANS(H<C>(h)->Resource(num)); }
