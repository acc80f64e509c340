// Replacement for OCasToDotNet: StepGeom.ElementarySurface, a surface placed by an axis.
#include "StepOcx.hxx"
#include <StepGeom_ElementarySurface.hxx>
#include <StepGeom_Axis2Placement3d.hxx>
#define C StepGeom_ElementarySurface

X_NEW(C, 0)
OCX void StepGeom_ElementarySurface_Init_1(void* h, void* n) { Guard([&] { H<C>(h)->StepRepr_RepresentationItem::Init(Opt<TCollection_HAsciiString>(n)); }); }
OCX void StepGeom_ElementarySurface_Init_2(void* h, void* n, void* pos)
{ Guard([&] { H<C>(h)->Init(Opt<TCollection_HAsciiString>(n), Opt<StepGeom_Axis2Placement3d>(pos)); }); }
X_SETH(StepGeom_Axis2Placement3d, C, SetPosition, 3)
X_GETH(C, Position, 4)
