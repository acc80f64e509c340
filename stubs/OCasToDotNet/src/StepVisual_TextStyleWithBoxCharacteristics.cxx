// Replacement for OCasToDotNet: StepVisual.TextStyleWithBoxCharacteristics, a text style with its box's characteristics.
#include "StepOcx.hxx"
#include <StepVisual_TextStyleWithBoxCharacteristics.hxx>
#include <StepVisual_TextStyleForDefinedFont.hxx>
#define C StepVisual_TextStyleWithBoxCharacteristics
#define ITEMS(h) Must(H<C>(h)->Characteristics())

X_NEW(C, 0)
// the style without its characteristics (the Init of StepVisual_TextStyle)
OCX void StepVisual_TextStyleWithBoxCharacteristics_Init_1(void* h, void* n, void* font)
{ Guard([&] { H<C>(h)->StepVisual_TextStyle::Init(Opt<TCollection_HAsciiString>(n), Opt<StepVisual_TextStyleForDefinedFont>(font)); }); }
OCX void StepVisual_TextStyleWithBoxCharacteristics_Init_2(void* h, void* n, void* font, void* chars)
{ Guard([&] { H<C>(h)->Init(Opt<TCollection_HAsciiString>(n), Opt<StepVisual_TextStyleForDefinedFont>(font), Opt<StepVisual_HArray1OfBoxCharacteristicSelect>(chars)); }); }
X_SETH(StepVisual_HArray1OfBoxCharacteristicSelect, C, SetCharacteristics, 3)
X_GETH(C, Characteristics, 4)
// a style made without its characteristics has none: asking for one, or their number, is refused
OCX void* StepVisual_TextStyleWithBoxCharacteristics_CharacteristicsValue_5(void* h, int num)
{ return Guard<void*>(nullptr, [&] { return New(new StepVisual_BoxCharacteristicSelect(ITEMS(h)->Value(num)), "StepVisual.BoxCharacteristicSelect"); }); }
OCX int StepVisual_TextStyleWithBoxCharacteristics_NbCharacteristics_6(void* h) { return Guard(0, [&] { return ITEMS(h)->Length(); }); }
