// Replacement for OCasToDotNet: StepBasic.ApplicationContext.
#include "StepOcx.hxx"
#include <StepBasic_ApplicationContext.hxx>
#define C StepBasic_ApplicationContext

X_NEW(C, 0)
OCX void StepBasic_ApplicationContext_Init_1(void* h, void* a) { Guard([&] { H<C>(h)->Init(Opt<TCollection_HAsciiString>(a)); }); }
X_GETH(C, Application, 3)
X_SETH(TCollection_HAsciiString, C, SetApplication, 2)
