// Replacement for OCasToDotNet: StepBasic.ExternallyDefinedItem, an item named by an external source.
#include "StepOcx.hxx"
#include <StepBasic_ExternalSource.hxx>
#include <StepBasic_ExternallyDefinedItem.hxx>
#define C StepBasic_ExternallyDefinedItem

X_NEW(C, 0)
OCX void StepBasic_ExternallyDefinedItem_Init_1(void* h, void* id, void* s)
{ Guard([&] { H<C>(h)->Init(Obj<StepBasic_SourceItem>(id), Opt<StepBasic_ExternalSource>(s)); }); }
// the select by value, handed out as a new one
OCX void* StepBasic_ExternallyDefinedItem_ItemId_2(void* h)
{ return Guard<void*>(nullptr, [&] { return New(new StepBasic_SourceItem(H<C>(h)->ItemId()), "StepBasic.SourceItem"); }); }
OCX void StepBasic_ExternallyDefinedItem_SetItemId_3(void* h, void* id) { Guard([&] { H<C>(h)->SetItemId(Obj<StepBasic_SourceItem>(id)); }); }
X_GETH(C, Source, 4)
X_SETH(StepBasic_ExternalSource, C, SetSource, 5)
