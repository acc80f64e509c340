// Replacement for OCasToDotNet: StepAP214.RepItemGroup, a group that is a representation item (job B5).
#include "StepOcx.hxx"
#include <StepAP214_RepItemGroup.hxx>
#include <StepRepr_RepresentationItem.hxx>
#define C StepAP214_RepItemGroup

X_NEW(C, 0)
OCX void StepAP214_RepItemGroup_Init_1(void* h, void* name, int hasDescription, void* description, void* itemName)
{ Guard([&] { H<C>(h)->Init(Opt<TCollection_HAsciiString>(name), hasDescription != 0, Opt<TCollection_HAsciiString>(description), Opt<TCollection_HAsciiString>(itemName)); }); }
X_GETH(C, RepresentationItem, 2)
X_SETH(StepRepr_RepresentationItem, C, SetRepresentationItem, 3)
