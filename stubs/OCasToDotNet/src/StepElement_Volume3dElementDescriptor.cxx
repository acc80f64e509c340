// Replacement for OCasToDotNet: StepElement.Volume3dElementDescriptor.
#include "StepOcx.hxx"
#include <StepElement_Volume3dElementDescriptor.hxx>
#define C StepElement_Volume3dElementDescriptor

X_NEW(C, 0)
OCX void StepElement_Volume3dElementDescriptor_Init_1(void* h, int order, void* d, void* purpose, int shape)
{
  Guard([&] { H<C>(h)->Init((StepElement_ElementOrder)order, Opt<TCollection_HAsciiString>(d),
                            Opt<StepElement_HArray1OfVolumeElementPurposeMember>(purpose), (StepElement_Volume3dElementShape)shape); });
}
X_GETH(C, Purpose, 2)
X_SETH(StepElement_HArray1OfVolumeElementPurposeMember, C, SetPurpose, 3)
X_GETV(int, C, Shape, 4)
X_SETV(int, StepElement_Volume3dElementShape, C, SetShape, 5)
