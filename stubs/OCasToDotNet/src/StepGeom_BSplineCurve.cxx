// Replacement for OCasToDotNet: StepGeom.BSplineCurve.
#include "StepOcx.hxx"
#include <StepGeom_BSplineCurve.hxx>
#include <StepGeom_HArray1OfCartesianPoint.hxx>
#define C StepGeom_BSplineCurve

X_NEW(C, 0)
OCX void StepGeom_BSplineCurve_Init_1(void* h, void* n) { Guard([&] { H<C>(h)->StepRepr_RepresentationItem::Init(Opt<TCollection_HAsciiString>(n)); }); }
OCX void StepGeom_BSplineCurve_Init_2(void* h, void* n, int deg, void* pts, int form, int closed, int self)
{
  Guard([&] { H<C>(h)->Init(Opt<TCollection_HAsciiString>(n), deg, Opt<StepGeom_HArray1OfCartesianPoint>(pts), (StepGeom_BSplineCurveForm)form,
                            (StepData_Logical)closed, (StepData_Logical)self); });
}
X_SETV(int, int, C, SetDegree, 3)
X_GETV(int, C, Degree, 4)
X_SETH(StepGeom_HArray1OfCartesianPoint, C, SetControlPointsList, 5)
X_GETH(C, ControlPointsList, 6)
// through the array, so that a curve without points is refused (OCCT 7.6 would dereference it)
OCX void* StepGeom_BSplineCurve_ControlPointsListValue_7(void* h, int num) { return TRANS(Must(H<C>(h)->ControlPointsList())->Value(num)); }
X_GETV(int, C, NbControlPointsList, 8)
X_SETV(int, StepGeom_BSplineCurveForm, C, SetCurveForm, 9)
X_GETV(int, C, CurveForm, 10)
X_SETV(int, StepData_Logical, C, SetClosedCurve, 11)
X_GETV(int, C, ClosedCurve, 12)
X_SETV(int, StepData_Logical, C, SetSelfIntersect, 13)
X_GETV(int, C, SelfIntersect, 14)
