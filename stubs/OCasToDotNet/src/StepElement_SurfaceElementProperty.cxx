// Replacement for OCasToDotNet: StepElement.SurfaceElementProperty, a surface element's section.
#include "StepOcx.hxx"
#include <StepElement_SurfaceElementProperty.hxx>
#include <StepElement_SurfaceSectionField.hxx>
#define C StepElement_SurfaceElementProperty
#define S(p) Opt<TCollection_HAsciiString>(p)

X_NEW(C, 0)
OCX void StepElement_SurfaceElementProperty_Init_1(void* h, void* id, void* d, void* section)
{ Guard([&] { H<C>(h)->Init(S(id), S(d), Opt<StepElement_SurfaceSectionField>(section)); }); }
X_GETH(C, PropertyId, 2)
X_SETH(TCollection_HAsciiString, C, SetPropertyId, 3)
X_GETH(C, Description, 4)
X_SETH(TCollection_HAsciiString, C, SetDescription, 5)
X_GETH(C, Section, 6)
X_SETH(StepElement_SurfaceSectionField, C, SetSection, 7)
