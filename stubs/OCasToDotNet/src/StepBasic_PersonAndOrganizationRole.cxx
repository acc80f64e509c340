// Replacement for OCasToDotNet: StepBasic.PersonAndOrganizationRole.
#include "StepOcx.hxx"
#include <StepBasic_PersonAndOrganizationRole.hxx>
#define C StepBasic_PersonAndOrganizationRole

X_NEW(C, 0)
OCX void StepBasic_PersonAndOrganizationRole_Init_1(void* h, void* n) { Guard([&] { H<C>(h)->Init(Opt<TCollection_HAsciiString>(n)); }); }
X_GETH(C, Name, 3)
X_SETH(TCollection_HAsciiString, C, SetName, 2)
