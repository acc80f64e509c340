// Replacement for OCasToDotNet: StepFEA.FeaModel, the FEA model's fields.
#include "StepOcx.hxx"
#include <StepFEA_FeaModel.hxx>
#include <StepRepr_HArray1OfRepresentationItem.hxx>
#include <StepRepr_RepresentationContext.hxx>
#include <TColStd_HArray1OfAsciiString.hxx>
#define C StepFEA_FeaModel
#define S(p) Opt<TCollection_HAsciiString>(p)

X_NEW(C, 0)
OCX void StepFEA_FeaModel_Init_1(void* h, void* n, void* items, void* ctx, void* software, void* codes, void* d, void* type)
{
  Guard([&] { H<C>(h)->Init(S(n), Opt<StepRepr_HArray1OfRepresentationItem>(items), Opt<StepRepr_RepresentationContext>(ctx), S(software),
                            Opt<TColStd_HArray1OfAsciiString>(codes), S(d), S(type)); });
}
X_GETH(C, CreatingSoftware, 2)
X_SETH(TCollection_HAsciiString, C, SetCreatingSoftware, 3)
X_GETH(C, IntendedAnalysisCode, 4)
X_SETH(TColStd_HArray1OfAsciiString, C, SetIntendedAnalysisCode, 5)
X_GETH(C, Description, 6)
X_SETH(TCollection_HAsciiString, C, SetDescription, 7)
X_GETH(C, AnalysisType, 8)
X_SETH(TCollection_HAsciiString, C, SetAnalysisType, 9)
