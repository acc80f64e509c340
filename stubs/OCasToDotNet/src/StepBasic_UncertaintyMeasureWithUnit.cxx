// Replacement for OCasToDotNet: StepBasic.UncertaintyMeasureWithUnit, a named uncertainty with its unit.
#include "StepOcx.hxx"
#include <StepBasic_MeasureValueMember.hxx>
#include <StepBasic_UncertaintyMeasureWithUnit.hxx>
#include <StepBasic_Unit.hxx>
#define C StepBasic_UncertaintyMeasureWithUnit

X_NEW(C, 0)
// the value and unit alone: the Init of StepBasic_MeasureWithUnit, which the uncertainty's hides
OCX void StepBasic_UncertaintyMeasureWithUnit_Init_1(void* h, void* v, void* u)
{ Guard([&] { H<C>(h)->StepBasic_MeasureWithUnit::Init(Opt<StepBasic_MeasureValueMember>(v), Obj<StepBasic_Unit>(u)); }); }
OCX void StepBasic_UncertaintyMeasureWithUnit_Init_2(void* h, void* v, void* u, void* n, void* d)
{
  Guard([&] { H<C>(h)->Init(Opt<StepBasic_MeasureValueMember>(v), Obj<StepBasic_Unit>(u), Opt<TCollection_HAsciiString>(n),
                            Opt<TCollection_HAsciiString>(d)); });
}
X_SETH(TCollection_HAsciiString, C, SetName, 3)
X_GETH(C, Name, 4)
X_SETH(TCollection_HAsciiString, C, SetDescription, 5)
X_GETH(C, Description, 6)
