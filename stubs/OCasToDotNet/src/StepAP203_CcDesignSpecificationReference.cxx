// Replacement for OCasToDotNet: StepAP203.CcDesignSpecificationReference, a document referred to by design items.
#include "StepOcx.hxx"
#include <StepAP203_CcDesignSpecificationReference.hxx>
#include <StepAP203_HArray1OfSpecifiedItem.hxx>
#include <StepBasic_Document.hxx>
#define C StepAP203_CcDesignSpecificationReference

X_NEW(C, 0)
OCX void StepAP203_CcDesignSpecificationReference_Init_1(void* h, void* d, void* s, void* items)
{ Guard([&] { H<C>(h)->Init(Opt<StepBasic_Document>(d), Opt<TCollection_HAsciiString>(s), Opt<StepAP203_HArray1OfSpecifiedItem>(items)); }); }
X_GETH(C, Items, 2)
X_SETH(StepAP203_HArray1OfSpecifiedItem, C, SetItems, 3)
