// Replacement for OCasToDotNet: StepVisual.ColourSpecification, a named colour.
#include "StepOcx.hxx"
#include <StepVisual_ColourSpecification.hxx>
#define C StepVisual_ColourSpecification

X_NEW(C, 0)
X_SETH(TCollection_HAsciiString, C, Init, 1)
X_SETH(TCollection_HAsciiString, C, SetName, 2)
X_GETH(C, Name, 3)
