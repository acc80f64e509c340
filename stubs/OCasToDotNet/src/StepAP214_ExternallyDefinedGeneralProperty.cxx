// Replacement for OCasToDotNet: StepAP214.ExternallyDefinedGeneralProperty (job B5).
#include "StepOcx.hxx"
#include <StepAP214_ExternallyDefinedGeneralProperty.hxx>
#include <StepBasic_ExternalSource.hxx>
#include <StepBasic_ExternallyDefinedItem.hxx>
#define C StepAP214_ExternallyDefinedGeneralProperty

X_NEW(C, 0)
OCX void StepAP214_ExternallyDefinedGeneralProperty_Init_1(void* h, void* id, void* name, int hasDescription, void* description, void* itemId, void* source)
{
  Guard([&] {
    H<C>(h)->Init(Opt<TCollection_HAsciiString>(id), Opt<TCollection_HAsciiString>(name), hasDescription != 0, Opt<TCollection_HAsciiString>(description),
                  Obj<StepBasic_SourceItem>(itemId), Opt<StepBasic_ExternalSource>(source));
  });
}
X_GETH(C, ExternallyDefinedItem, 2)
X_SETH(StepBasic_ExternallyDefinedItem, C, SetExternallyDefinedItem, 3)
