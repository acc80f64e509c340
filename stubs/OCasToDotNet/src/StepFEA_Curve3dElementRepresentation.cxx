// Replacement for OCasToDotNet: StepFEA.Curve3dElementRepresentation, a curve element.
#include "StepOcx.hxx"
#include <StepFEA_Curve3dElementRepresentation.hxx>
#include <StepFEA_FeaModel3d.hxx>
#include <StepFEA_Curve3dElementProperty.hxx>
#include <StepFEA_HArray1OfNodeRepresentation.hxx>
#include <StepElement_Curve3dElementDescriptor.hxx>
#include <StepElement_ElementMaterial.hxx>
#include <StepRepr_HArray1OfRepresentationItem.hxx>
#include <StepRepr_RepresentationContext.hxx>
#define C StepFEA_Curve3dElementRepresentation

X_NEW(C, 0)
OCX void StepFEA_Curve3dElementRepresentation_Init_1(void* h, void* n, void* items, void* ctx, void* nodes, void* model, void* desc, void* prop, void* mat)
{
  Guard([&] { H<C>(h)->Init(Opt<TCollection_HAsciiString>(n), Opt<StepRepr_HArray1OfRepresentationItem>(items), Opt<StepRepr_RepresentationContext>(ctx),
                            Opt<StepFEA_HArray1OfNodeRepresentation>(nodes), Opt<StepFEA_FeaModel3d>(model), Opt<StepElement_Curve3dElementDescriptor>(desc),
                            Opt<StepFEA_Curve3dElementProperty>(prop), Opt<StepElement_ElementMaterial>(mat)); });
}
X_GETH(C, ModelRef, 2)
X_SETH(StepFEA_FeaModel3d, C, SetModelRef, 3)
X_GETH(C, ElementDescriptor, 4)
X_SETH(StepElement_Curve3dElementDescriptor, C, SetElementDescriptor, 5)
X_GETH(C, Property, 6)
X_SETH(StepFEA_Curve3dElementProperty, C, SetProperty, 7)
X_GETH(C, Material, 8)
X_SETH(StepElement_ElementMaterial, C, SetMaterial, 9)
