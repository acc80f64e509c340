// Replacement for OCasToDotNet: StepAP214.AppliedExternalIdentificationAssignment.
#include "StepOcx.hxx"
#include <StepAP214_AppliedExternalIdentificationAssignment.hxx>
#include <StepBasic_IdentificationRole.hxx>
#include <StepBasic_ExternalSource.hxx>
#define C StepAP214_AppliedExternalIdentificationAssignment

X_NEW(C, 0)
OCX void StepAP214_AppliedExternalIdentificationAssignment_Init_1(void* h, void* id, void* role, void* source, void* items)
{
  Guard([&] {
    H<C>(h)->Init(Opt<TCollection_HAsciiString>(id), Opt<StepBasic_IdentificationRole>(role), Opt<StepBasic_ExternalSource>(source),
                  Opt<StepAP214_HArray1OfExternalIdentificationItem>(items));
  });
}
X_GETH(C, Items, 2)
X_SETH(StepAP214_HArray1OfExternalIdentificationItem, C, SetItems, 3)
