// Replacement for OCasToDotNet: StepRepr.PropertyDefinitionRepresentation, a property and the representation
// used for it.
#include "StepOcx.hxx"
#include <StepRepr_PropertyDefinitionRepresentation.hxx>
#include <StepRepr_Representation.hxx>
#define C StepRepr_PropertyDefinitionRepresentation

X_NEW(C, 0)
OCX void StepRepr_PropertyDefinitionRepresentation_Init_1(void* h, void* def, void* rep)
{ Guard([&] { H<C>(h)->Init(Obj<StepRepr_RepresentedDefinition>(def), Opt<StepRepr_Representation>(rep)); }); }
OCX void* StepRepr_PropertyDefinitionRepresentation_Definition_2(void* h)
{ return Guard<void*>(nullptr, [&] { return New(new StepRepr_RepresentedDefinition(H<C>(h)->Definition()), "StepRepr.RepresentedDefinition"); }); }
OCX void StepRepr_PropertyDefinitionRepresentation_SetDefinition_3(void* h, void* def)
{ Guard([&] { H<C>(h)->SetDefinition(Obj<StepRepr_RepresentedDefinition>(def)); }); }
X_GETH(C, UsedRepresentation, 4)
X_SETH(StepRepr_Representation, C, SetUsedRepresentation, 5)
