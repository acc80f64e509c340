// Replacement for OCasToDotNet: StepBasic.OrganizationalAddress, an address with the organizations at it.
#include "StepOcx.hxx"
#include <StepBasic_OrganizationalAddress.hxx>
#include <StepBasic_HArray1OfOrganization.hxx>
#define C StepBasic_OrganizationalAddress
// the twelve optional fields of an address, each a flag and a string
#define F(i) int has##i, void* s##i
#define A(i) has##i != 0, Opt<TCollection_HAsciiString>(s##i)
#define FIELDS F(1), F(2), F(3), F(4), F(5), F(6), F(7), F(8), F(9), F(10), F(11), F(12)
#define ARGS A(1), A(2), A(3), A(4), A(5), A(6), A(7), A(8), A(9), A(10), A(11), A(12)

X_NEW(C, 0)
// the fields alone: the Init of StepBasic_Address, which this one hides
OCX void StepBasic_OrganizationalAddress_Init_1(void* h, FIELDS) { Guard([&] { H<C>(h)->StepBasic_Address::Init(ARGS); }); }
OCX void StepBasic_OrganizationalAddress_Init_2(void* h, FIELDS, void* l, void* d)
{ Guard([&] { H<C>(h)->Init(ARGS, Opt<StepBasic_HArray1OfOrganization>(l), Opt<TCollection_HAsciiString>(d)); }); }
X_SETH(StepBasic_HArray1OfOrganization, C, SetOrganizations, 3)
X_GETH(C, Organizations, 4)
// through the array (refused while there is none, not dereferenced), so that a number out of its range is refused too
OCX void* StepBasic_OrganizationalAddress_OrganizationsValue_5(void* h, int num) { return TRANS(Must(H<C>(h)->Organizations())->Value(num)); }
OCX int StepBasic_OrganizationalAddress_NbOrganizations_6(void* h) { return Guard(0, [&] { return Must(H<C>(h)->Organizations())->Length(); }); }
X_SETH(TCollection_HAsciiString, C, SetDescription, 7)
X_GETH(C, Description, 8)
