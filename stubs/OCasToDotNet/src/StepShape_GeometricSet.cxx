// Replacement for OCasToDotNet: StepShape.GeometricSet.
#include "StepOcx.hxx"
#include <StepShape_GeometricSet.hxx>
#include <StepShape_HArray1OfGeometricSetSelect.hxx>
#define C StepShape_GeometricSet

X_NEW(C, 0)
OCX void StepShape_GeometricSet_Init_1(void* h, void* n) { Guard([&] { H<C>(h)->StepRepr_RepresentationItem::Init(Opt<TCollection_HAsciiString>(n)); }); }
OCX void StepShape_GeometricSet_Init_2(void* h, void* n, void* e)
{ Guard([&] { H<C>(h)->Init(Opt<TCollection_HAsciiString>(n), Opt<StepShape_HArray1OfGeometricSetSelect>(e)); }); }
// a set made without its elements is refused
OCX int StepShape_GeometricSet_NbElements_6(void* h) { return Guard(0, [&] { return Must(H<C>(h)->Elements())->Length(); }); }
X_SETH(StepShape_HArray1OfGeometricSetSelect, C, SetElements, 3)
X_GETH(C, Elements, 4)
OCX void* StepShape_GeometricSet_ElementsValue_5(void* h, int num)
{
  return Guard<void*>(nullptr, [&] {
    Must(H<C>(h)->Elements());
    return New(new StepShape_GeometricSetSelect(H<C>(h)->ElementsValue(num)), "StepShape.GeometricSetSelect"); });
}
