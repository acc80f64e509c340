// Replacement for OCasToDotNet: StepBasic.ExternalIdentificationAssignment, an id given by an external source.
#include "StepOcx.hxx"
#include <StepBasic_ExternalIdentificationAssignment.hxx>
#include <StepBasic_ExternalSource.hxx>
#include <StepBasic_IdentificationRole.hxx>
#define C StepBasic_ExternalIdentificationAssignment

X_NEW(C, 0)
OCX void StepBasic_ExternalIdentificationAssignment_Init_1(void* h, void* id, void* r, void* s)
{
  Guard([&] { H<C>(h)->Init(Opt<TCollection_HAsciiString>(id), Opt<StepBasic_IdentificationRole>(r), Opt<StepBasic_ExternalSource>(s)); });
}
X_GETH(C, Source, 2)
X_SETH(StepBasic_ExternalSource, C, SetSource, 3)
