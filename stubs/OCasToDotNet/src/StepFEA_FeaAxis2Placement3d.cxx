// Replacement for OCasToDotNet: StepFEA.FeaAxis2Placement3d, an FEA coordinate system.
#include "StepOcx.hxx"
#include <StepFEA_FeaAxis2Placement3d.hxx>
#include <StepGeom_CartesianPoint.hxx>
#include <StepGeom_Direction.hxx>
#define C StepFEA_FeaAxis2Placement3d

X_NEW(C, 0)
OCX void StepFEA_FeaAxis2Placement3d_Init_1(void* h, void* n, void* loc, int hasAxis, void* axis, int hasRef, void* ref, int type, void* d)
{
  Guard([&] { H<C>(h)->Init(Opt<TCollection_HAsciiString>(n), Opt<StepGeom_CartesianPoint>(loc), hasAxis != 0, Opt<StepGeom_Direction>(axis),
                            hasRef != 0, Opt<StepGeom_Direction>(ref), (StepFEA_CoordinateSystemType)type, Opt<TCollection_HAsciiString>(d)); });
}
X_GETV(int, C, SystemType, 2)
X_SETV(int, StepFEA_CoordinateSystemType, C, SetSystemType, 3)
X_GETH(C, Description, 4)
X_SETH(TCollection_HAsciiString, C, SetDescription, 5)
