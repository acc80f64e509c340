// Replacement for OCasToDotNet: StepToTopoDS.NMTool, the non-manifold tool of StepToTopoDS's translators.
#include "StepOcx.hxx"
#include <StepToTopoDS_NMTool.hxx>

OCX void* StepToTopoDS_NMTool_Create_0() { return New(new StepToTopoDS_NMTool(), "StepToTopoDS.NMTool"); }
