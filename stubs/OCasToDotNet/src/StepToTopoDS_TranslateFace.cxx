// Replacement for OCasToDotNet: StepToTopoDS.TranslateFace, a STEP FaceSurface translated into a shape.
// Without the entity, its tool or its non-manifold tool the translation is refused: not done, Error Other.
#include "StepOcx.hxx"
#include <StepToTopoDS_TranslateFace.hxx>
#include <StepShape_FaceSurface.hxx>
#include <StepToTopoDS_Tool.hxx>
#include <StepToTopoDS_NMTool.hxx>
#include <Transfer_TransientProcess.hxx>

static StepToTopoDS_TranslateFace& X(void* h) { return Obj<StepToTopoDS_TranslateFace>(h); }

OCX void* StepToTopoDS_TranslateFace_Create_0() { return New(new StepToTopoDS_TranslateFace(), "StepToTopoDS.TranslateFace"); }
OCX void StepToTopoDS_TranslateFace_Init_2(void* h, void* e, void* T, void* NM)
{ Guard([&] { X(h).Init(H<StepShape_FaceSurface>(e), Obj<StepToTopoDS_Tool>(T), Obj<StepToTopoDS_NMTool>(NM)); }); }
OCX void* StepToTopoDS_TranslateFace_Create_1(void* e, void* T, void* NM)
{
  void* h = StepToTopoDS_TranslateFace_Create_0();
  StepToTopoDS_TranslateFace_Init_2(h, e, T, NM);
  return h;
}
OCX void* StepToTopoDS_TranslateFace_Value_3(void* h) { return X(h).IsDone() ? SHAPE(X(h).Value()) : nullptr; }
OCX int StepToTopoDS_TranslateFace_Error_4(void* h) { return X(h).IsDone() ? (int)X(h).Error() : (int)StepToTopoDS_TranslateFaceOther; }
