// Replacement for OCasToDotNet: StepBasic.DocumentRepresentationType, the named form of a document.
#include "StepOcx.hxx"
#include <StepBasic_Document.hxx>
#include <StepBasic_DocumentRepresentationType.hxx>
#define C StepBasic_DocumentRepresentationType

X_NEW(C, 0)
OCX void StepBasic_DocumentRepresentationType_Init_1(void* h, void* n, void* d)
{ Guard([&] { H<C>(h)->Init(Opt<TCollection_HAsciiString>(n), Opt<StepBasic_Document>(d)); }); }
X_GETH(C, Name, 2)
X_SETH(TCollection_HAsciiString, C, SetName, 3)
X_GETH(C, RepresentedDocument, 4)
X_SETH(StepBasic_Document, C, SetRepresentedDocument, 5)
