// Replacement for OCasToDotNet: StepBasic.SiUnitAndPlaneAngleUnit, an SI unit with its prefix.
#include "StepOcx.hxx"
#include <StepBasic_PlaneAngleUnit.hxx>
#include <StepBasic_SiUnitAndPlaneAngleUnit.hxx>
#include <StepBasic_DimensionalExponents.hxx>
#define C StepBasic_SiUnitAndPlaneAngleUnit

X_NEW(C, 0)
OCX void StepBasic_SiUnitAndPlaneAngleUnit_Init_2(void* h, int hasPrefix, int prefix, int name)
{ Guard([&] { H<C>(h)->Init(hasPrefix != 0, (StepBasic_SiPrefix)prefix, (StepBasic_SiUnitName)name); }); }
X_GETH(C, PlaneAngleUnit, 4)
// the dimensions alone: the Init of StepBasic_NamedUnit, which the SI one hides
OCX void StepBasic_SiUnitAndPlaneAngleUnit_Init_1(void* h, void* dims)
{ Guard([&] { H<C>(h)->StepBasic_NamedUnit::Init(Opt<StepBasic_DimensionalExponents>(dims)); }); }
X_SETH(StepBasic_PlaneAngleUnit, C, SetPlaneAngleUnit, 3)
