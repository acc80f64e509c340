// Replacement for OCasToDotNet: StepShape.DimensionalSizeWithPath.
#include "StepOcx.hxx"
#include <StepShape_DimensionalSizeWithPath.hxx>
#include <StepRepr_ShapeAspect.hxx>
#define C StepShape_DimensionalSizeWithPath

X_NEW(C, 0)
OCX void StepShape_DimensionalSizeWithPath_Init_1(void* h, void* applies, void* n, void* path)
{ Guard([&] { H<C>(h)->Init(Opt<StepRepr_ShapeAspect>(applies), Opt<TCollection_HAsciiString>(n), Opt<StepRepr_ShapeAspect>(path)); }); }
X_GETH(C, Path, 2)
X_SETH(StepRepr_ShapeAspect, C, SetPath, 3)
