// Replacement for OCasToDotNet: STEPSelections.AssemblyComponent, a part of an assembly.
#include "StepOcx.hxx"
#include <STEPSelections_AssemblyComponent.hxx>
#include <STEPSelections_HSequenceOfAssemblyLink.hxx>
#include <StepShape_ShapeDefinitionRepresentation.hxx>
#define C STEPSelections_AssemblyComponent

X_NEW(C, 0)
OCX void* STEPSelections_AssemblyComponent_Create_1(void* sdr, void* list)
{ return TRANS(new C(Opt<StepShape_ShapeDefinitionRepresentation>(sdr), Opt<STEPSelections_HSequenceOfAssemblyLink>(list))); }
X_GETH(C, GetSDR, 2)
X_GETH(C, GetList, 3)
X_SETH(StepShape_ShapeDefinitionRepresentation, C, SetSDR, 4)
X_SETH(STEPSelections_HSequenceOfAssemblyLink, C, SetList, 5)
