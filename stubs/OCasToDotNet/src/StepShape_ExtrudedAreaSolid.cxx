// Replacement for OCasToDotNet: StepShape.ExtrudedAreaSolid.
#include "StepOcx.hxx"
#include <StepShape_ExtrudedAreaSolid.hxx>
#include <StepGeom_CurveBoundedSurface.hxx>
#include <StepGeom_Direction.hxx>
#define C StepShape_ExtrudedAreaSolid

X_NEW(C, 0)
OCX void StepShape_ExtrudedAreaSolid_Init_2(void* h, void* n, void* area, void* d, double depth)
{
  Guard([&] { H<C>(h)->Init(Opt<TCollection_HAsciiString>(n), Opt<StepGeom_CurveBoundedSurface>(area), Opt<StepGeom_Direction>(d), depth); });
}
X_GETH(C, ExtrudedDirection, 4)
X_GETV(double, C, Depth, 6)
OCX void StepShape_ExtrudedAreaSolid_Init_1(void* h, void* n, void* area)
{ Guard([&] { H<C>(h)->StepShape_SweptAreaSolid::Init(Opt<TCollection_HAsciiString>(n), Opt<StepGeom_CurveBoundedSurface>(area)); }); }
X_SETH(StepGeom_Direction, C, SetExtrudedDirection, 3)
X_SETV(double, double, C, SetDepth, 5)
