// Replacement for OCasToDotNet: StepBasic.DocumentReference, the reference to a document from a source.
#include "StepOcx.hxx"
#include <StepBasic_Document.hxx>
#include <StepBasic_DocumentReference.hxx>
#define C StepBasic_DocumentReference

OCX void StepBasic_DocumentReference_Init0_0(void* h, void* d, void* s)
{ Guard([&] { H<C>(h)->Init0(Opt<StepBasic_Document>(d), Opt<TCollection_HAsciiString>(s)); }); }
X_GETH(C, AssignedDocument, 1)
X_SETH(StepBasic_Document, C, SetAssignedDocument, 2)
X_GETH(C, Source, 3)
X_SETH(TCollection_HAsciiString, C, SetSource, 4)
