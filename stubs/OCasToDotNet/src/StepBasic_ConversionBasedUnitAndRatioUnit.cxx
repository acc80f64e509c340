// Replacement for OCasToDotNet: StepBasic.ConversionBasedUnitAndRatioUnit.
#include "StepOcx.hxx"
#include <StepBasic_RatioUnit.hxx>
#include <StepBasic_ConversionBasedUnitAndRatioUnit.hxx>
#include <StepBasic_DimensionalExponents.hxx>
#include <StepBasic_MeasureWithUnit.hxx>
#define C StepBasic_ConversionBasedUnitAndRatioUnit

X_NEW(C, 0)
OCX void StepBasic_ConversionBasedUnitAndRatioUnit_Init_2(void* h, void* dims, void* name, void* factor)
{
  Guard([&] { H<C>(h)->Init(Opt<StepBasic_DimensionalExponents>(dims), Opt<TCollection_HAsciiString>(name),
                            Opt<StepBasic_MeasureWithUnit>(factor)); });
}
X_GETH(C, RatioUnit, 4)
// the dimensions alone: the Init of StepBasic_NamedUnit, which the conversion-based one hides
OCX void StepBasic_ConversionBasedUnitAndRatioUnit_Init_1(void* h, void* dims)
{ Guard([&] { H<C>(h)->StepBasic_NamedUnit::Init(Opt<StepBasic_DimensionalExponents>(dims)); }); }
X_SETH(StepBasic_RatioUnit, C, SetRatioUnit, 3)
