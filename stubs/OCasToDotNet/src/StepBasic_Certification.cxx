// Replacement for OCasToDotNet: StepBasic.Certification, a named certification with its purpose and kind.
#include "StepOcx.hxx"
#include <StepBasic_Certification.hxx>
#include <StepBasic_CertificationType.hxx>
#define C StepBasic_Certification

X_NEW(C, 0)
OCX void StepBasic_Certification_Init_1(void* h, void* n, void* p, void* k)
{ Guard([&] { H<C>(h)->Init(Opt<TCollection_HAsciiString>(n), Opt<TCollection_HAsciiString>(p), Opt<StepBasic_CertificationType>(k)); }); }
X_GETH(C, Name, 2)
X_SETH(TCollection_HAsciiString, C, SetName, 3)
X_GETH(C, Purpose, 4)
X_SETH(TCollection_HAsciiString, C, SetPurpose, 5)
X_GETH(C, Kind, 6)
X_SETH(StepBasic_CertificationType, C, SetKind, 7)
