// Replacement for OCasToDotNet: STEPSelections.SequenceOfAssemblyComponent, the components of an assembly.
#include "StepOcx.hxx"
#include <STEPSelections_SequenceOfAssemblyComponent.hxx>
#include <STEPSelections_AssemblyComponent.hxx>

static STEPSelections_SequenceOfAssemblyComponent& Q(void* h) { return Obj<STEPSelections_SequenceOfAssemblyComponent>(h); }
static Handle(STEPSelections_AssemblyComponent) I(void* p) { return Opt<STEPSelections_AssemblyComponent>(p); }

OCX void* STEPSelections_SequenceOfAssemblyComponent_Create_0()
{ return New(new STEPSelections_SequenceOfAssemblyComponent(), "STEPSelections.SequenceOfAssemblyComponent"); }
OCX void STEPSelections_SequenceOfAssemblyComponent_Clear_2(void* h) { Guard([&] { Q(h).Clear(); }); }
OCX void STEPSelections_SequenceOfAssemblyComponent_Append_4(void* h, void* T) { Guard([&] { Q(h).Append(I(T)); }); }
OCX void STEPSelections_SequenceOfAssemblyComponent_Prepend_6(void* h, void* T) { Guard([&] { Q(h).Prepend(I(T)); }); }
OCX void STEPSelections_SequenceOfAssemblyComponent_InsertBefore_8(void* h, int i, void* T) { Guard([&] { Q(h).InsertBefore(i, I(T)); }); }
OCX void STEPSelections_SequenceOfAssemblyComponent_InsertAfter_10(void* h, int i, void* T) { Guard([&] { Q(h).InsertAfter(i, I(T)); }); }
OCX void* STEPSelections_SequenceOfAssemblyComponent_First_12(void* h) { return TRANS(Q(h).First()); }
OCX void* STEPSelections_SequenceOfAssemblyComponent_Last_13(void* h) { return TRANS(Q(h).Last()); }
OCX void* STEPSelections_SequenceOfAssemblyComponent_Value_15(void* h, int i) { return TRANS(Q(h).Value(i)); }
OCX void STEPSelections_SequenceOfAssemblyComponent_SetValue_16(void* h, int i, void* T) { Guard([&] { Q(h).SetValue(i, I(T)); }); }
OCX void* STEPSelections_SequenceOfAssemblyComponent_ChangeValue_17(void* h, int i) { return TRANS(Q(h).ChangeValue(i)); }
OCX void STEPSelections_SequenceOfAssemblyComponent_Remove_18(void* h, int i) { Guard([&] { Q(h).Remove(i); }); }
OCX void STEPSelections_SequenceOfAssemblyComponent_Remove_19(void* h, int from, int to) { Guard([&] { Q(h).Remove(from, to); }); }
