// Replacement for OCasToDotNet: StepBasic.DocumentRelationship, a named relation of two documents.
#include "StepOcx.hxx"
#include <StepBasic_Document.hxx>
#include <StepBasic_DocumentRelationship.hxx>
#define C StepBasic_DocumentRelationship

X_NEW(C, 0)
OCX void StepBasic_DocumentRelationship_Init_1(void* h, void* n, void* d, void* relating, void* related)
{
  Guard([&] { H<C>(h)->Init(Opt<TCollection_HAsciiString>(n), Opt<TCollection_HAsciiString>(d), Opt<StepBasic_Document>(relating),
                            Opt<StepBasic_Document>(related)); });
}
X_GETH(C, Name, 2)
X_SETH(TCollection_HAsciiString, C, SetName, 3)
X_GETH(C, Description, 4)
X_SETH(TCollection_HAsciiString, C, SetDescription, 5)
X_GETH(C, RelatingDocument, 6)
X_SETH(StepBasic_Document, C, SetRelatingDocument, 7)
X_GETH(C, RelatedDocument, 8)
X_SETH(StepBasic_Document, C, SetRelatedDocument, 9)
