// Replacement for OCasToDotNet: StepAP214.AutoDesignDocumentReference, a document referred to by auto design items.
#include "StepOcx.hxx"
#include <StepAP214_AutoDesignDocumentReference.hxx>
#include <StepBasic_Document.hxx>
#define C StepAP214_AutoDesignDocumentReference
#define ITEMS(h) Must(H<C>(h)->Items())

X_NEW(C, 0)
OCX void StepAP214_AutoDesignDocumentReference_Init_1(void* h, void* doc, void* source, void* items)
{ Guard([&] { H<C>(h)->Init(Opt<StepBasic_Document>(doc), Opt<TCollection_HAsciiString>(source), Opt<StepAP214_HArray1OfAutoDesignReferencingItem>(items)); }); }
X_GETH(C, Items, 2)
X_SETH(StepAP214_HArray1OfAutoDesignReferencingItem, C, SetItems, 3)
// a reference made without its items has none: asking for one is refused
OCX void* StepAP214_AutoDesignDocumentReference_ItemsValue_4(void* h, int num)
{ return Guard<void*>(nullptr, [&] { return New(new StepAP214_AutoDesignReferencingItem(ITEMS(h)->Value(num)), "StepAP214.AutoDesignReferencingItem"); }); }
OCX int StepAP214_AutoDesignDocumentReference_NbItems_5(void* h) { return Guard(0, [&] { return ITEMS(h)->Length(); }); }
