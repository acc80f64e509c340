// Replacement for OCasToDotNet: StepBasic.SiUnitAndPlaneAngleUnit, an SI unit with its prefix (job B6).
#include "StepOcx.hxx"
#include <StepBasic_PlaneAngleUnit.hxx>
#include <StepBasic_SiUnitAndPlaneAngleUnit.hxx>
#define C StepBasic_SiUnitAndPlaneAngleUnit

X_NEW(C, 0)
OCX void StepBasic_SiUnitAndPlaneAngleUnit_Init_2(void* h, int hasPrefix, int prefix, int name)
{ Guard([&] { H<C>(h)->Init(hasPrefix != 0, (StepBasic_SiPrefix)prefix, (StepBasic_SiUnitName)name); }); }
X_GETH(C, PlaneAngleUnit, 4)
