// Replacement for OCasToDotNet: StepAP214.RepItemGroup, a group that is a representation item.
#include "StepOcx.hxx"
#include <StepAP214_RepItemGroup.hxx>
#include <StepRepr_RepresentationItem.hxx>
#define C StepAP214_RepItemGroup

X_NEW(C, 0)
OCX void StepAP214_RepItemGroup_Init_1(void* h, void* name, int hasDescription, void* description, void* itemName)
{
  Guard([&] {
    Handle(C) g = H<C>(h);
    // OCCT 7.6 makes the group without the representation item its Init names (and would crash): give it one first
    if (g->RepresentationItem().IsNull()) g->SetRepresentationItem(new StepRepr_RepresentationItem());
    g->Init(Opt<TCollection_HAsciiString>(name), hasDescription != 0, Opt<TCollection_HAsciiString>(description), Opt<TCollection_HAsciiString>(itemName));
  });
}
X_GETH(C, RepresentationItem, 2)
X_SETH(StepRepr_RepresentationItem, C, SetRepresentationItem, 3)
