// Replacement for OCasToDotNet: StepBasic.ConversionBasedUnitAndLengthUnit, a length unit converted from another.
#include "StepOcx.hxx"
#include <StepBasic_ConversionBasedUnitAndLengthUnit.hxx>
#include <StepBasic_DimensionalExponents.hxx>
#include <StepBasic_LengthUnit.hxx>
#include <StepBasic_MeasureWithUnit.hxx>
#define C StepBasic_ConversionBasedUnitAndLengthUnit

X_NEW(C, 0)
// the dimensions alone: the Init of StepBasic_NamedUnit, which the conversion-based one hides
OCX void StepBasic_ConversionBasedUnitAndLengthUnit_Init_1(void* h, void* dims)
{ Guard([&] { H<C>(h)->StepBasic_NamedUnit::Init(Opt<StepBasic_DimensionalExponents>(dims)); }); }
OCX void StepBasic_ConversionBasedUnitAndLengthUnit_Init_2(void* h, void* dims, void* name, void* factor)
{
  Guard([&] { H<C>(h)->Init(Opt<StepBasic_DimensionalExponents>(dims), Opt<TCollection_HAsciiString>(name),
                            Opt<StepBasic_MeasureWithUnit>(factor)); });
}
X_SETH(StepBasic_LengthUnit, C, SetLengthUnit, 3)
X_GETH(C, LengthUnit, 4)
