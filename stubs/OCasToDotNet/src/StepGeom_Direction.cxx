// Replacement for OCasToDotNet: StepGeom.Direction (job B7).
#include "StepOcx.hxx"
#include <StepGeom_Direction.hxx>
#define C StepGeom_Direction

X_NEW(C, 0)
OCX void StepGeom_Direction_Init_1(void* h, void* n) { Guard([&] { H<C>(h)->StepRepr_RepresentationItem::Init(Opt<TCollection_HAsciiString>(n)); }); }
