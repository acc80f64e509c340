// Replacement for OCasToDotNet: StepRepr.ItemDefinedTransformation, a transformation given by two items.
#include "StepOcx.hxx"
#include <StepRepr_ItemDefinedTransformation.hxx>
#include <StepRepr_RepresentationItem.hxx>
#define C StepRepr_ItemDefinedTransformation

X_NEW(C, 0)
OCX void StepRepr_ItemDefinedTransformation_Init_1(void* h, void* n, void* d, void* item1, void* item2)
{
  Guard([&] { H<C>(h)->Init(Opt<TCollection_HAsciiString>(n), Opt<TCollection_HAsciiString>(d), Opt<StepRepr_RepresentationItem>(item1),
                            Opt<StepRepr_RepresentationItem>(item2)); });
}
X_SETH(TCollection_HAsciiString, C, SetName, 2)
X_GETH(C, Name, 3)
X_SETH(TCollection_HAsciiString, C, SetDescription, 4)
X_GETH(C, Description, 5)
X_SETH(StepRepr_RepresentationItem, C, SetTransformItem1, 6)
X_GETH(C, TransformItem1, 7)
X_SETH(StepRepr_RepresentationItem, C, SetTransformItem2, 8)
X_GETH(C, TransformItem2, 9)
