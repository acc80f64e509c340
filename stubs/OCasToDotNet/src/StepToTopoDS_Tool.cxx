// Replacement for OCasToDotNet: StepToTopoDS.Tool, the map of translated items and the transfer process
// that StepToTopoDS's translators fill: made empty, with a fresh process.
#include "StepOcx.hxx"
#include <StepToTopoDS_Tool.hxx>
#include <StepToTopoDS_DataMapOfTRI.hxx>
#include <Transfer_TransientProcess.hxx>

OCX void* StepToTopoDS_Tool_Create_0()
{
  return Guard<void*>(nullptr, [&] {
    return New(new StepToTopoDS_Tool(StepToTopoDS_DataMapOfTRI(), new Transfer_TransientProcess()), "StepToTopoDS.Tool"); });
}
