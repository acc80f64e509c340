// Replacement for OCasToDotNet: StepBasic.DocumentUsageConstraint, the element of a document a usage refers to.
#include "StepOcx.hxx"
#include <StepBasic_Document.hxx>
#include <StepBasic_DocumentUsageConstraint.hxx>
#define C StepBasic_DocumentUsageConstraint

X_NEW(C, 0)
OCX void StepBasic_DocumentUsageConstraint_Init_1(void* h, void* s, void* se, void* sev)
{ Guard([&] { H<C>(h)->Init(Opt<StepBasic_Document>(s), Opt<TCollection_HAsciiString>(se), Opt<TCollection_HAsciiString>(sev)); }); }
X_GETH(C, Source, 2)
X_SETH(StepBasic_Document, C, SetSource, 3)
X_GETH(C, SubjectElement, 4)
X_SETH(TCollection_HAsciiString, C, SetSubjectElement, 5)
X_GETH(C, SubjectElementValue, 6)
X_SETH(TCollection_HAsciiString, C, SetSubjectElementValue, 7)
