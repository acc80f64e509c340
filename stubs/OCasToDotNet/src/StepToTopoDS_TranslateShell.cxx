// Replacement for OCasToDotNet: StepToTopoDS.TranslateShell, a STEP ConnectedFaceSet translated into a shape.
// Without the entity, its tool or its non-manifold tool the translation is refused: not done, Error Other.
#include "StepOcx.hxx"
#include <StepToTopoDS_TranslateShell.hxx>
#include <StepShape_ConnectedFaceSet.hxx>
#include <StepToTopoDS_Tool.hxx>
#include <StepToTopoDS_NMTool.hxx>
#include <Transfer_TransientProcess.hxx>

static StepToTopoDS_TranslateShell& X(void* h) { return Obj<StepToTopoDS_TranslateShell>(h); }

OCX void* StepToTopoDS_TranslateShell_Create_0() { return New(new StepToTopoDS_TranslateShell(), "StepToTopoDS.TranslateShell"); }
OCX void StepToTopoDS_TranslateShell_Init_2(void* h, void* e, void* T, void* NM)
{ Guard([&] { X(h).Init(H<StepShape_ConnectedFaceSet>(e), Obj<StepToTopoDS_Tool>(T), Obj<StepToTopoDS_NMTool>(NM)); }); }
OCX void* StepToTopoDS_TranslateShell_Create_1(void* e, void* T, void* NM)
{
  void* h = StepToTopoDS_TranslateShell_Create_0();
  StepToTopoDS_TranslateShell_Init_2(h, e, T, NM);
  return h;
}
OCX void* StepToTopoDS_TranslateShell_Value_3(void* h) { return X(h).IsDone() ? SHAPE(X(h).Value()) : nullptr; }
OCX int StepToTopoDS_TranslateShell_Error_4(void* h) { return X(h).IsDone() ? (int)X(h).Error() : (int)StepToTopoDS_TranslateShellOther; }
