// Replacement for OCasToDotNet: StepBasic.ProductDefinitionEffectivity, an effectivity of a usage.
#include "StepOcx.hxx"
#include <StepBasic_ProductDefinitionEffectivity.hxx>
#include <StepBasic_ProductDefinitionRelationship.hxx>
#define C StepBasic_ProductDefinitionEffectivity

X_NEW(C, 0)
OCX void StepBasic_ProductDefinitionEffectivity_Init_1(void* h, void* id, void* u)
{ Guard([&] { H<C>(h)->Init(Opt<TCollection_HAsciiString>(id), Opt<StepBasic_ProductDefinitionRelationship>(u)); }); }
X_GETH(C, Usage, 2)
X_SETH(StepBasic_ProductDefinitionRelationship, C, SetUsage, 3)
