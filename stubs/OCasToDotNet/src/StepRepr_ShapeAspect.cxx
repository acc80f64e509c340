// Replacement for OCasToDotNet: StepRepr.ShapeAspect, made with its name, description and whether it is
// product-definitional, of no shape yet.
#include "StepOcx.hxx"
#include <StepRepr_ShapeAspect.hxx>
#include <StepRepr_ProductDefinitionShape.hxx>

OCX void* StepRepr_ShapeAspect_Create_0(void* n, void* d, int definitional)
{
  return Guard<void*>(nullptr, [&] {
    Handle(StepRepr_ShapeAspect) a = new StepRepr_ShapeAspect();
    a->Init(Opt<TCollection_HAsciiString>(n), Opt<TCollection_HAsciiString>(d), Handle(StepRepr_ProductDefinitionShape)(),
      (StepData_Logical)definitional);
    return OcxTransient(a); });
}
