// Replacement for OCasToDotNet: StepShape.AngularSize, the angular size of a shape aspect.
#include "StepOcx.hxx"
#include <StepShape_AngularSize.hxx>
#include <StepRepr_ShapeAspect.hxx>
#define C StepShape_AngularSize

X_NEW(C, 0)
OCX void StepShape_AngularSize_Init_1(void* h, void* applies, void* n, int sel)
{ Guard([&] { H<C>(h)->Init(Opt<StepRepr_ShapeAspect>(applies), Opt<TCollection_HAsciiString>(n), (StepShape_AngleRelator)sel); }); }
X_GETV(int, C, AngleSelection, 2)
X_SETV(int, StepShape_AngleRelator, C, SetAngleSelection, 3)
