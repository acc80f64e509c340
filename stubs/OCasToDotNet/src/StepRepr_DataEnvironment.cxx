// Replacement for OCasToDotNet: StepRepr.DataEnvironment, named property representations.
#include "StepOcx.hxx"
#include <StepRepr_DataEnvironment.hxx>
#include <StepRepr_HArray1OfPropertyDefinitionRepresentation.hxx>
#define C StepRepr_DataEnvironment

X_NEW(C, 0)
OCX void StepRepr_DataEnvironment_Init_1(void* h, void* n, void* d, void* elements)
{
  Guard([&] { H<C>(h)->Init(Opt<TCollection_HAsciiString>(n), Opt<TCollection_HAsciiString>(d),
                            Opt<StepRepr_HArray1OfPropertyDefinitionRepresentation>(elements)); });
}
X_GETH(C, Name, 2)
X_SETH(TCollection_HAsciiString, C, SetName, 3)
X_GETH(C, Description, 4)
X_SETH(TCollection_HAsciiString, C, SetDescription, 5)
X_GETH(C, Elements, 6)
X_SETH(StepRepr_HArray1OfPropertyDefinitionRepresentation, C, SetElements, 7)
