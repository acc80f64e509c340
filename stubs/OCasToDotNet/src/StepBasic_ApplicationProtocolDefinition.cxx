// Replacement for OCasToDotNet: StepBasic.ApplicationProtocolDefinition.
#include "StepOcx.hxx"
#include <StepBasic_ApplicationContext.hxx>
#include <StepBasic_ApplicationProtocolDefinition.hxx>
#define C StepBasic_ApplicationProtocolDefinition

X_NEW(C, 0)
OCX void StepBasic_ApplicationProtocolDefinition_Init_1(void* h, void* st, void* schema, int year, void* app)
{
  Guard([&] { H<C>(h)->Init(Opt<TCollection_HAsciiString>(st), Opt<TCollection_HAsciiString>(schema), year,
                            Opt<StepBasic_ApplicationContext>(app)); });
}
X_GETH(C, Status, 3)
X_GETH(C, ApplicationInterpretedModelSchemaName, 5)
X_GETV(int, C, ApplicationProtocolYear, 7)
X_GETH(C, Application, 9)
X_SETH(TCollection_HAsciiString, C, SetStatus, 2)
X_SETH(TCollection_HAsciiString, C, SetApplicationInterpretedModelSchemaName, 4)
X_SETV(int, Standard_Integer, C, SetApplicationProtocolYear, 6)
X_SETH(StepBasic_ApplicationContext, C, SetApplication, 8)
