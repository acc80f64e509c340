// Replacement for OCasToDotNet: STEPSelections.AssemblyLink, a usage of a component in an assembly.
#include "StepOcx.hxx"
#include <STEPSelections_AssemblyLink.hxx>
#include <STEPSelections_AssemblyComponent.hxx>
#include <StepRepr_NextAssemblyUsageOccurrence.hxx>
#define C STEPSelections_AssemblyLink

X_NEW(C, 0)
OCX void* STEPSelections_AssemblyLink_Create_1(void* nauo, void* item, void* part)
{
  return TRANS(new C(Opt<StepRepr_NextAssemblyUsageOccurrence>(nauo), Opt<Standard_Transient>(item), Opt<STEPSelections_AssemblyComponent>(part)));
}
X_GETH(C, GetNAUO, 2)
X_GETH(C, GetItem, 3)
X_GETH(C, GetComponent, 4)
X_SETH(StepRepr_NextAssemblyUsageOccurrence, C, SetNAUO, 5)
X_SETH(Standard_Transient, C, SetItem, 6)
X_SETH(STEPSelections_AssemblyComponent, C, SetComponent, 7)
