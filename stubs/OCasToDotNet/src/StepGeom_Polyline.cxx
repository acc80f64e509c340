// Replacement for OCasToDotNet: StepGeom.Polyline.
#include "StepOcx.hxx"
#include <StepGeom_Polyline.hxx>
#include <StepGeom_HArray1OfCartesianPoint.hxx>
#define C StepGeom_Polyline

X_NEW(C, 0)
OCX void StepGeom_Polyline_Init_1(void* h, void* n) { Guard([&] { H<C>(h)->StepRepr_RepresentationItem::Init(Opt<TCollection_HAsciiString>(n)); }); }
OCX void StepGeom_Polyline_Init_2(void* h, void* n, void* pts)
{ Guard([&] { H<C>(h)->Init(Opt<TCollection_HAsciiString>(n), Opt<StepGeom_HArray1OfCartesianPoint>(pts)); }); }
X_SETH(StepGeom_HArray1OfCartesianPoint, C, SetPoints, 3)
X_GETH(C, Points, 4)
// through the array, so that a number out of its range (or a polyline without points) is refused
OCX void* StepGeom_Polyline_PointsValue_5(void* h, int num) { return TRANS(Must(H<C>(h)->Points())->Value(num)); }
OCX int StepGeom_Polyline_NbPoints_6(void* h) { return Guard(0, [&] { return Must(H<C>(h)->Points())->Length(); }); }
