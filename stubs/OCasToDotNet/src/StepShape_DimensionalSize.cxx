// Replacement for OCasToDotNet: StepShape.DimensionalSize.
#include "StepOcx.hxx"
#include <StepShape_DimensionalSize.hxx>
#include <StepRepr_ShapeAspect.hxx>
#define C StepShape_DimensionalSize

X_NEW(C, 0)
OCX void StepShape_DimensionalSize_Init_1(void* h, void* applies, void* n)
{ Guard([&] { H<C>(h)->Init(Opt<StepRepr_ShapeAspect>(applies), Opt<TCollection_HAsciiString>(n)); }); }
X_GETH(C, AppliesTo, 2)
X_SETH(StepRepr_ShapeAspect, C, SetAppliesTo, 3)
X_GETH(C, Name, 4)
X_SETH(TCollection_HAsciiString, C, SetName, 5)
