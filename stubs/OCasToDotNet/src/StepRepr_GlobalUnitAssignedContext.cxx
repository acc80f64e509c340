// Replacement for OCasToDotNet: StepRepr.GlobalUnitAssignedContext, a representation context with its units.
#include "StepOcx.hxx"
#include <StepRepr_GlobalUnitAssignedContext.hxx>
#include <StepBasic_HArray1OfNamedUnit.hxx>
#include <StepBasic_NamedUnit.hxx>
#define C StepRepr_GlobalUnitAssignedContext
#define S(p) Opt<TCollection_HAsciiString>(p)
// a context made without its units is refused
#define U(h) (Must(H<C>(h)->Units()), H<C>(h))

X_NEW(C, 0)
OCX void StepRepr_GlobalUnitAssignedContext_Init_1(void* h, void* id, void* type)
{ Guard([&] { H<C>(h)->StepRepr_RepresentationContext::Init(S(id), S(type)); }); }
OCX void StepRepr_GlobalUnitAssignedContext_Init_2(void* h, void* id, void* type, void* units)
{ Guard([&] { H<C>(h)->Init(S(id), S(type), Opt<StepBasic_HArray1OfNamedUnit>(units)); }); }
X_SETH(StepBasic_HArray1OfNamedUnit, C, SetUnits, 3)
X_GETH(C, Units, 4)
OCX void* StepRepr_GlobalUnitAssignedContext_UnitsValue_5(void* h, int num) { return TRANS(U(h)->UnitsValue(num)); }
OCX int StepRepr_GlobalUnitAssignedContext_NbUnits_6(void* h) { return Guard(0, [&] { return U(h)->NbUnits(); }); }
