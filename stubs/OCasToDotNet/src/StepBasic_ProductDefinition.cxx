// Replacement for OCasToDotNet: StepBasic.ProductDefinition, a formation of a product in a context.
#include "StepOcx.hxx"
#include <StepBasic_ProductDefinition.hxx>
#include <StepBasic_ProductDefinitionContext.hxx>
#include <StepBasic_ProductDefinitionFormation.hxx>
#define C StepBasic_ProductDefinition

X_NEW(C, 0)
OCX void StepBasic_ProductDefinition_Init_1(void* h, void* id, void* d, void* f, void* ctx)
{
  Guard([&] { H<C>(h)->Init(Opt<TCollection_HAsciiString>(id), Opt<TCollection_HAsciiString>(d),
                            Opt<StepBasic_ProductDefinitionFormation>(f), Opt<StepBasic_ProductDefinitionContext>(ctx)); });
}
X_SETH(TCollection_HAsciiString, C, SetId, 2)
X_GETH(C, Id, 3)
X_SETH(TCollection_HAsciiString, C, SetDescription, 4)
X_GETH(C, Description, 5)
X_SETH(StepBasic_ProductDefinitionFormation, C, SetFormation, 6)
X_GETH(C, Formation, 7)
X_SETH(StepBasic_ProductDefinitionContext, C, SetFrameOfReference, 8)
X_GETH(C, FrameOfReference, 9)
