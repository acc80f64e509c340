// Replacement for OCasToDotNet: StepBasic.ProductDefinitionFormation.
#include "StepOcx.hxx"
#include <StepBasic_Product.hxx>
#include <StepBasic_ProductDefinitionFormation.hxx>
#define C StepBasic_ProductDefinitionFormation

X_NEW(C, 0)
OCX void StepBasic_ProductDefinitionFormation_Init_1(void* h, void* id, void* d, void* p)
{ Guard([&] { H<C>(h)->Init(Opt<TCollection_HAsciiString>(id), Opt<TCollection_HAsciiString>(d), Opt<StepBasic_Product>(p)); }); }
X_GETH(C, Id, 3)
X_GETH(C, Description, 5)
X_GETH(C, OfProduct, 7)
X_SETH(TCollection_HAsciiString, C, SetId, 2)
X_SETH(TCollection_HAsciiString, C, SetDescription, 4)
X_SETH(StepBasic_Product, C, SetOfProduct, 6)
