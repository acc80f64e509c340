// Replacement for OCasToDotNet: StepShape.DimensionalLocationWithPath, a dimensional location along a path.
#include "StepOcx.hxx"
#include <StepShape_DimensionalLocationWithPath.hxx>
#include <StepRepr_ShapeAspect.hxx>
#define C StepShape_DimensionalLocationWithPath
#define S(p) Opt<TCollection_HAsciiString>(p)
#define A(p) Opt<StepRepr_ShapeAspect>(p)

X_NEW(C, 0)
OCX void StepShape_DimensionalLocationWithPath_Init_1(void* h, void* n, int hasDescr, void* descr, void* relating, void* related, void* path)
{ Guard([&] { H<C>(h)->Init(S(n), hasDescr != 0, S(descr), A(relating), A(related), A(path)); }); }
X_GETH(C, Path, 2)
X_SETH(StepRepr_ShapeAspect, C, SetPath, 3)
