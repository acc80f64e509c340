// Replacement for OCasToDotNet: StepBasic.SiUnitAndRatioUnit, an SI unit with its prefix (job B6).
#include "StepOcx.hxx"
#include <StepBasic_RatioUnit.hxx>
#include <StepBasic_SiUnitAndRatioUnit.hxx>
#define C StepBasic_SiUnitAndRatioUnit

X_NEW(C, 0)
OCX void StepBasic_SiUnitAndRatioUnit_Init_2(void* h, int hasPrefix, int prefix, int name)
{ Guard([&] { H<C>(h)->Init(hasPrefix != 0, (StepBasic_SiPrefix)prefix, (StepBasic_SiUnitName)name); }); }
X_GETH(C, RatioUnit, 4)
