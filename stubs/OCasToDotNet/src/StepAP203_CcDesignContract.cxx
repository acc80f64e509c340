// Replacement for OCasToDotNet: StepAP203.CcDesignContract, a contract assigned to design items.
#include "StepOcx.hxx"
#include <StepAP203_CcDesignContract.hxx>
#include <StepAP203_HArray1OfContractedItem.hxx>
#include <StepBasic_Contract.hxx>
#define C StepAP203_CcDesignContract

X_NEW(C, 0)
OCX void StepAP203_CcDesignContract_Init_1(void* h, void* c, void* items)
{ Guard([&] { H<C>(h)->Init(Opt<StepBasic_Contract>(c), Opt<StepAP203_HArray1OfContractedItem>(items)); }); }
X_GETH(C, Items, 2)
X_SETH(StepAP203_HArray1OfContractedItem, C, SetItems, 3)
