// Replacement for OCasToDotNet: StepBasic.Product, made with its id, name and description and no
// frame of reference.
#include "StepOcx.hxx"
#include <StepBasic_Product.hxx>
#include <StepBasic_HArray1OfProductContext.hxx>

OCX void* StepBasic_Product_Create_0(void* id, void* n, void* d)
{
  return Guard<void*>(nullptr, [&] {
    Handle(StepBasic_Product) p = new StepBasic_Product();
    p->Init(Opt<TCollection_HAsciiString>(id), Opt<TCollection_HAsciiString>(n), Opt<TCollection_HAsciiString>(d),
      Handle(StepBasic_HArray1OfProductContext)());
    return OcxTransient(p); });
}
