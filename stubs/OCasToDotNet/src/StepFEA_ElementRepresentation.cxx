// Replacement for OCasToDotNet: StepFEA.ElementRepresentation, an element and its nodes.
#include "StepOcx.hxx"
#include <StepFEA_ElementRepresentation.hxx>
#include <StepFEA_HArray1OfNodeRepresentation.hxx>
#include <StepRepr_HArray1OfRepresentationItem.hxx>
#include <StepRepr_RepresentationContext.hxx>
#define C StepFEA_ElementRepresentation

X_NEW(C, 0)
OCX void StepFEA_ElementRepresentation_Init_1(void* h, void* n, void* items, void* ctx, void* nodes)
{
  Guard([&] { H<C>(h)->Init(Opt<TCollection_HAsciiString>(n), Opt<StepRepr_HArray1OfRepresentationItem>(items), Opt<StepRepr_RepresentationContext>(ctx),
                            Opt<StepFEA_HArray1OfNodeRepresentation>(nodes)); });
}
X_GETH(C, NodeList, 2)
X_SETH(StepFEA_HArray1OfNodeRepresentation, C, SetNodeList, 3)
