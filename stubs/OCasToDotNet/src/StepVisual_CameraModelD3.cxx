// Replacement for OCasToDotNet: StepVisual.CameraModelD3.
#include "StepOcx.hxx"
#include <StepVisual_CameraModelD3.hxx>
#include <StepGeom_Axis2Placement3d.hxx>
#include <StepVisual_ViewVolume.hxx>
#define C StepVisual_CameraModelD3

X_NEW(C, 0)
OCX void StepVisual_CameraModelD3_Init_2(void* h, void* n, void* ax, void* vol)
{ Guard([&] { H<C>(h)->Init(Opt<TCollection_HAsciiString>(n), Opt<StepGeom_Axis2Placement3d>(ax), Opt<StepVisual_ViewVolume>(vol)); }); }
X_GETH(C, ViewReferenceSystem, 4)
X_GETH(C, PerspectiveOfVolume, 6)
// the camera named only (the Init of StepRepr_RepresentationItem)
OCX void StepVisual_CameraModelD3_Init_1(void* h, void* n) { Guard([&] { H<C>(h)->StepRepr_RepresentationItem::Init(Opt<TCollection_HAsciiString>(n)); }); }
X_SETH(StepGeom_Axis2Placement3d, C, SetViewReferenceSystem, 3)
X_SETH(StepVisual_ViewVolume, C, SetPerspectiveOfVolume, 5)
