// Replacement for OCasToDotNet: StepElement.ElementDescriptor.
#include "StepOcx.hxx"
#include <StepElement_ElementDescriptor.hxx>
#define C StepElement_ElementDescriptor

X_NEW(C, 0)
OCX void StepElement_ElementDescriptor_Init_1(void* h, int order, void* d)
{ Guard([&] { H<C>(h)->Init((StepElement_ElementOrder)order, Opt<TCollection_HAsciiString>(d)); }); }
X_GETV(int, C, TopologyOrder, 2)
X_SETV(int, StepElement_ElementOrder, C, SetTopologyOrder, 3)
X_GETH(C, Description, 4)
X_SETH(TCollection_HAsciiString, C, SetDescription, 5)
