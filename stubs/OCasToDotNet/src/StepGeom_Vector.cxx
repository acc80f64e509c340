// Replacement for OCasToDotNet: StepGeom.Vector.
#include "StepOcx.hxx"
#include <StepGeom_Vector.hxx>
#include <StepGeom_Direction.hxx>
#define C StepGeom_Vector

X_NEW(C, 0)
OCX void StepGeom_Vector_Init_1(void* h, void* n) { Guard([&] { H<C>(h)->StepRepr_RepresentationItem::Init(Opt<TCollection_HAsciiString>(n)); }); }
OCX void StepGeom_Vector_Init_2(void* h, void* n, void* d, double m)
{ Guard([&] { H<C>(h)->Init(Opt<TCollection_HAsciiString>(n), Opt<StepGeom_Direction>(d), m); }); }
X_SETH(StepGeom_Direction, C, SetOrientation, 3)
X_GETH(C, Orientation, 4)
X_SETV(double, double, C, SetMagnitude, 5)
X_GETV(double, C, Magnitude, 6)
