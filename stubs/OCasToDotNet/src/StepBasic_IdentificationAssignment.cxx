// Replacement for OCasToDotNet: StepBasic.IdentificationAssignment, an id given in a role.
#include "StepOcx.hxx"
#include <StepBasic_IdentificationAssignment.hxx>
#include <StepBasic_IdentificationRole.hxx>
#define C StepBasic_IdentificationAssignment

X_NEW(C, 0)
OCX void StepBasic_IdentificationAssignment_Init_1(void* h, void* id, void* r)
{ Guard([&] { H<C>(h)->Init(Opt<TCollection_HAsciiString>(id), Opt<StepBasic_IdentificationRole>(r)); }); }
X_GETH(C, AssignedId, 2)
X_SETH(TCollection_HAsciiString, C, SetAssignedId, 3)
X_GETH(C, Role, 4)
X_SETH(StepBasic_IdentificationRole, C, SetRole, 5)
