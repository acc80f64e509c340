// Replacement for OCasToDotNet: StepShape.FaceBasedSurfaceModel, a surface model of connected face sets.
#include "StepOcx.hxx"
#include <StepShape_FaceBasedSurfaceModel.hxx>
#include <StepShape_HArray1OfConnectedFaceSet.hxx>
#define C StepShape_FaceBasedSurfaceModel

X_NEW(C, 0)
OCX void StepShape_FaceBasedSurfaceModel_Init_1(void* h, void* n, void* faces)
{ Guard([&] { H<C>(h)->Init(Opt<TCollection_HAsciiString>(n), Opt<StepShape_HArray1OfConnectedFaceSet>(faces)); }); }
X_GETH(C, FbsmFaces, 2)
X_SETH(StepShape_HArray1OfConnectedFaceSet, C, SetFbsmFaces, 3)
