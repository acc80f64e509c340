// Replacement for OCasToDotNet: StepBasic.ProductDefinitionFormationWithSpecifiedSource, a formation made or bought.
#include "StepOcx.hxx"
#include <StepBasic_Product.hxx>
#include <StepBasic_ProductDefinitionFormationWithSpecifiedSource.hxx>
#define C StepBasic_ProductDefinitionFormationWithSpecifiedSource

X_NEW(C, 0)
// without the source: the Init of StepBasic_ProductDefinitionFormation, which this one hides
OCX void StepBasic_ProductDefinitionFormationWithSpecifiedSource_Init_1(void* h, void* id, void* d, void* p)
{
  Guard([&] { H<C>(h)->StepBasic_ProductDefinitionFormation::Init(Opt<TCollection_HAsciiString>(id), Opt<TCollection_HAsciiString>(d),
                                                                  Opt<StepBasic_Product>(p)); });
}
OCX void StepBasic_ProductDefinitionFormationWithSpecifiedSource_Init_2(void* h, void* id, void* d, void* p, int src)
{
  Guard([&] { H<C>(h)->Init(Opt<TCollection_HAsciiString>(id), Opt<TCollection_HAsciiString>(d), Opt<StepBasic_Product>(p),
                            (StepBasic_Source)src); });
}
X_SETV(int, StepBasic_Source, C, SetMakeOrBuy, 3)
X_GETV(int, C, MakeOrBuy, 4)
