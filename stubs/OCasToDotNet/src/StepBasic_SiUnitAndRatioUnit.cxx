// Replacement for OCasToDotNet: StepBasic.SiUnitAndRatioUnit, an SI unit with its prefix.
#include "StepOcx.hxx"
#include <StepBasic_RatioUnit.hxx>
#include <StepBasic_SiUnitAndRatioUnit.hxx>
#include <StepBasic_DimensionalExponents.hxx>
#define C StepBasic_SiUnitAndRatioUnit

X_NEW(C, 0)
OCX void StepBasic_SiUnitAndRatioUnit_Init_2(void* h, int hasPrefix, int prefix, int name)
{ Guard([&] { H<C>(h)->Init(hasPrefix != 0, (StepBasic_SiPrefix)prefix, (StepBasic_SiUnitName)name); }); }
X_GETH(C, RatioUnit, 4)
// the dimensions alone: the Init of StepBasic_NamedUnit, which the SI one hides
OCX void StepBasic_SiUnitAndRatioUnit_Init_1(void* h, void* dims)
{ Guard([&] { H<C>(h)->StepBasic_NamedUnit::Init(Opt<StepBasic_DimensionalExponents>(dims)); }); }
X_SETH(StepBasic_RatioUnit, C, SetRatioUnit, 3)
