// Replacement for OCasToDotNet: StepBasic.ProductDefinitionFormationRelationship.
#include "StepOcx.hxx"
#include <StepBasic_ProductDefinitionFormation.hxx>
#include <StepBasic_ProductDefinitionFormationRelationship.hxx>
#define C StepBasic_ProductDefinitionFormationRelationship

X_NEW(C, 0)
OCX void StepBasic_ProductDefinitionFormationRelationship_Init_1(void* h, void* id, void* n, void* d, void* f1, void* f2)
{
  Guard([&] { H<C>(h)->Init(Opt<TCollection_HAsciiString>(id), Opt<TCollection_HAsciiString>(n), Opt<TCollection_HAsciiString>(d),
                            Opt<StepBasic_ProductDefinitionFormation>(f1), Opt<StepBasic_ProductDefinitionFormation>(f2)); });
}
X_GETH(C, Id, 2)
X_GETH(C, Name, 4)
X_GETH(C, Description, 6)
X_GETH(C, RelatingProductDefinitionFormation, 8)
X_GETH(C, RelatedProductDefinitionFormation, 10)
X_SETH(TCollection_HAsciiString, C, SetId, 3)
X_SETH(TCollection_HAsciiString, C, SetName, 5)
X_SETH(TCollection_HAsciiString, C, SetDescription, 7)
X_SETH(StepBasic_ProductDefinitionFormation, C, SetRelatingProductDefinitionFormation, 9)
X_SETH(StepBasic_ProductDefinitionFormation, C, SetRelatedProductDefinitionFormation, 11)
