// Replacement for OCasToDotNet: StepGeom.Direction.
#include "StepOcx.hxx"
#include <StepGeom_Direction.hxx>
#define C StepGeom_Direction

X_NEW(C, 0)
OCX void StepGeom_Direction_Init_1(void* h, void* n) { Guard([&] { H<C>(h)->StepRepr_RepresentationItem::Init(Opt<TCollection_HAsciiString>(n)); }); }
OCX void StepGeom_Direction_Init_2(void* h, void* n, void* r)
{ Guard([&] { H<C>(h)->Init(Opt<TCollection_HAsciiString>(n), Opt<TColStd_HArray1OfReal>(r)); }); }
X_SETH(TColStd_HArray1OfReal, C, SetDirectionRatios, 3)
X_GETH(C, DirectionRatios, 4)
// through the array, so that a number out of its range (or a direction without ratios) is refused
OCX double StepGeom_Direction_DirectionRatiosValue_5(void* h, int num) { return Guard(0.0, [&] { return Must(H<C>(h)->DirectionRatios())->Value(num); }); }
OCX int StepGeom_Direction_NbDirectionRatios_6(void* h) { return Guard(0, [&] { return Must(H<C>(h)->DirectionRatios())->Length(); }); }
