// Replacement for OCasToDotNet: StepAP214.ExternallyDefinedGeneralProperty.
#include "StepOcx.hxx"
#include <StepAP214_ExternallyDefinedGeneralProperty.hxx>
#include <StepBasic_ExternalSource.hxx>
#include <StepBasic_ExternallyDefinedItem.hxx>
#define C StepAP214_ExternallyDefinedGeneralProperty

X_NEW(C, 0)
OCX void StepAP214_ExternallyDefinedGeneralProperty_Init_1(void* h, void* id, void* name, int hasDescription, void* description, void* itemId, void* source)
{
  Guard([&] {
    Handle(C) p = H<C>(h);
    const StepBasic_SourceItem& itemIdent = Obj<StepBasic_SourceItem>(itemId);
    // OCCT 7.6 makes the property without the externally defined item its Init fills (and would crash): give it one first
    if (p->ExternallyDefinedItem().IsNull()) p->SetExternallyDefinedItem(new StepBasic_ExternallyDefinedItem());
    p->Init(Opt<TCollection_HAsciiString>(id), Opt<TCollection_HAsciiString>(name), hasDescription != 0, Opt<TCollection_HAsciiString>(description),
            itemIdent, Opt<StepBasic_ExternalSource>(source));
  });
}
X_GETH(C, ExternallyDefinedItem, 2)
X_SETH(StepBasic_ExternallyDefinedItem, C, SetExternallyDefinedItem, 3)
