// Replacement for OCasToDotNet: StepShape.MeasureRepresentationItemAndQualifiedRepresentationItem, a measure item
// with its qualifiers.
#include "StepOcx.hxx"
#include <StepShape_MeasureRepresentationItemAndQualifiedRepresentationItem.hxx>
#include <StepShape_HArray1OfValueQualifier.hxx>
#include <StepBasic_MeasureValueMember.hxx>
#include <StepBasic_MeasureWithUnit.hxx>
#define C StepShape_MeasureRepresentationItemAndQualifiedRepresentationItem
#define Q(h) (Must(H<C>(h)->Qualifiers()), H<C>(h))

X_NEW(C, 0)
// an item whose measure was set to null is refused
OCX void StepShape_MeasureRepresentationItemAndQualifiedRepresentationItem_Init_1(void* h, void* n, void* value, void* unit, void* qualifiers)
{
  Guard([&] {
    Must(H<C>(h)->Measure());
    H<C>(h)->Init(Opt<TCollection_HAsciiString>(n), Opt<StepBasic_MeasureValueMember>(value), Obj<StepBasic_Unit>(unit),
                  Opt<StepShape_HArray1OfValueQualifier>(qualifiers)); });
}
X_SETH(StepBasic_MeasureWithUnit, C, SetMeasure, 2)
X_GETH(C, Measure, 3)
X_GETH(C, Qualifiers, 4)
// an item without its qualifiers is refused
OCX int StepShape_MeasureRepresentationItemAndQualifiedRepresentationItem_NbQualifiers_5(void* h) { return Guard(0, [&] { return Q(h)->NbQualifiers(); }); }
X_SETH(StepShape_HArray1OfValueQualifier, C, SetQualifiers, 6)
OCX void* StepShape_MeasureRepresentationItemAndQualifiedRepresentationItem_QualifiersValue_7(void* h, int num)
{ return Guard<void*>(nullptr, [&] { return New(new StepShape_ValueQualifier(Q(h)->QualifiersValue(num)), "StepShape.ValueQualifier"); }); }
OCX void StepShape_MeasureRepresentationItemAndQualifiedRepresentationItem_SetQualifiersValue_8(void* h, int num, void* q)
{ Guard([&] { Q(h)->SetQualifiersValue(num, Obj<StepShape_ValueQualifier>(q)); }); }
