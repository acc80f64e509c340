// Replacement for OCasToDotNet: StepRepr.ConfigurationEffectivity, the effectivity of a configuration design.
#include "StepOcx.hxx"
#include <StepRepr_ConfigurationEffectivity.hxx>
#include <StepRepr_ConfigurationDesign.hxx>
#include <StepBasic_ProductDefinitionRelationship.hxx>
#define C StepRepr_ConfigurationEffectivity

X_NEW(C, 0)
OCX void StepRepr_ConfigurationEffectivity_Init_1(void* h, void* id, void* usage, void* configuration)
{
  Guard([&] { H<C>(h)->Init(Opt<TCollection_HAsciiString>(id), Opt<StepBasic_ProductDefinitionRelationship>(usage),
                            Opt<StepRepr_ConfigurationDesign>(configuration)); });
}
X_GETH(C, Configuration, 2)
X_SETH(StepRepr_ConfigurationDesign, C, SetConfiguration, 3)
