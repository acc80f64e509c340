// Replacement for OCasToDotNet: ChFiKPart.ComputeData, the computer of fillet data on particular surfaces.
#include "StepOcx.hxx"
#include <ChFiKPart_ComputeData.hxx>

OCX void* ChFiKPart_ComputeData_Create_4() { return New(new ChFiKPart_ComputeData(), "ChFiKPart.ComputeData"); }
