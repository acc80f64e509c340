// Replacement for OCasToDotNet: StepFEA.Volume3dElementRepresentation, a volume element.
#include "StepOcx.hxx"
#include <StepFEA_Volume3dElementRepresentation.hxx>
#include <StepFEA_FeaModel3d.hxx>
#include <StepFEA_HArray1OfNodeRepresentation.hxx>
#include <StepElement_Volume3dElementDescriptor.hxx>
#include <StepElement_ElementMaterial.hxx>
#include <StepRepr_HArray1OfRepresentationItem.hxx>
#include <StepRepr_RepresentationContext.hxx>
#define C StepFEA_Volume3dElementRepresentation

X_NEW(C, 0)
OCX void StepFEA_Volume3dElementRepresentation_Init_1(void* h, void* n, void* items, void* ctx, void* nodes, void* model, void* desc, void* mat)
{
  Guard([&] { H<C>(h)->Init(Opt<TCollection_HAsciiString>(n), Opt<StepRepr_HArray1OfRepresentationItem>(items), Opt<StepRepr_RepresentationContext>(ctx),
                            Opt<StepFEA_HArray1OfNodeRepresentation>(nodes), Opt<StepFEA_FeaModel3d>(model),
                            Opt<StepElement_Volume3dElementDescriptor>(desc), Opt<StepElement_ElementMaterial>(mat)); });
}
X_GETH(C, ModelRef, 2)
X_SETH(StepFEA_FeaModel3d, C, SetModelRef, 3)
X_GETH(C, ElementDescriptor, 4)
X_SETH(StepElement_Volume3dElementDescriptor, C, SetElementDescriptor, 5)
X_GETH(C, Material, 6)
X_SETH(StepElement_ElementMaterial, C, SetMaterial, 7)
