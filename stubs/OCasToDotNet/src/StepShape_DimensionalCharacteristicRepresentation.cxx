// Replacement for OCasToDotNet: StepShape.DimensionalCharacteristicRepresentation, a dimension and its
// representation.
#include "StepOcx.hxx"
#include <StepShape_DimensionalCharacteristicRepresentation.hxx>
#include <StepShape_ShapeDimensionRepresentation.hxx>
#define C StepShape_DimensionalCharacteristicRepresentation

X_NEW(C, 0)
OCX void StepShape_DimensionalCharacteristicRepresentation_Init_1(void* h, void* dim, void* rep)
{ Guard([&] { H<C>(h)->Init(Obj<StepShape_DimensionalCharacteristic>(dim), Opt<StepShape_ShapeDimensionRepresentation>(rep)); }); }
OCX void* StepShape_DimensionalCharacteristicRepresentation_Dimension_2(void* h)
{ return Guard<void*>(nullptr, [&] { return New(new StepShape_DimensionalCharacteristic(H<C>(h)->Dimension()), "StepShape.DimensionalCharacteristic"); }); }
OCX void StepShape_DimensionalCharacteristicRepresentation_SetDimension_3(void* h, void* dim)
{ Guard([&] { H<C>(h)->SetDimension(Obj<StepShape_DimensionalCharacteristic>(dim)); }); }
X_GETH(C, Representation, 4)
X_SETH(StepShape_ShapeDimensionRepresentation, C, SetRepresentation, 5)
