// Replacement for OCasToDotNet: StepBasic.Effectivity, identified by its id.
#include "StepOcx.hxx"
#include <StepBasic_Effectivity.hxx>
#define C StepBasic_Effectivity

X_NEW(C, 0)
OCX void StepBasic_Effectivity_Init_1(void* h, void* id) { Guard([&] { H<C>(h)->Init(Opt<TCollection_HAsciiString>(id)); }); }
X_GETH(C, Id, 2)
X_SETH(TCollection_HAsciiString, C, SetId, 3)
