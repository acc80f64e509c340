// Replacement for OCasToDotNet: StepBasic.PersonOrganizationSelect, the select of a person, an organization or both.
#include "StepOcx.hxx"
#include <StepBasic_Organization.hxx>
#include <StepBasic_Person.hxx>
#include <StepBasic_PersonAndOrganization.hxx>
#include <StepBasic_PersonOrganizationSelect.hxx>
#define C StepBasic_PersonOrganizationSelect

X_SELECT(C, "StepBasic.PersonOrganizationSelect")
X_SGETH(C, Person, 2)
X_SGETH(C, Organization, 3)
X_SGETH(C, PersonAndOrganization, 4)
