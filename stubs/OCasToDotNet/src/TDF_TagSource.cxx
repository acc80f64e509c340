// Replacement for OCasToDotNet: TDF.TagSource, the attribute that hands out a label's new tags.
// A tag source that is on no label is refused a new child (a null label); Restore and Paste are
// refused an attribute that is not a tag source.
#include "StepOcx.hxx"
#include <TDF_TagSource.hxx>
#include <TDF_Label.hxx>
#include <TDF_RelocationTable.hxx>
#include <Standard_GUID.hxx>
#define C TDF_TagSource

static void* Label(const TDF_Label& l) { return l.IsNull() ? nullptr : New(new TDF_Label(l), "TDF.Label"); }
static void* Guid(const Standard_GUID& g) { return New(new Standard_GUID(g), "Standard.GUID"); }
OCX void* TDF_TagSource_GetID_0() { return Guard<void*>(nullptr, [] { return Guid(C::GetID()); }); }
OCX void* TDF_TagSource_Set_1(void* L) { return TRANS(C::Set(Obj<TDF_Label>(L))); }
OCX void* TDF_TagSource_NewChild_2(void* L) { return Guard<void*>(nullptr, [&] { return Label(C::NewChild(Obj<TDF_Label>(L))); }); }
OCX void* TDF_TagSource_Create_3() { return TRANS(new C()); }
OCX int TDF_TagSource_NewTag_4(void* h) { return Guard(0, [&] { return H<C>(h)->NewTag(); }); }
OCX void* TDF_TagSource_NewChild_5(void* h) { return Guard<void*>(nullptr, [&] { return Label(H<C>(h)->NewChild()); }); }
X_GETV(int, C, Get, 6)
OCX void TDF_TagSource_Set_7(void* h, int T) { Guard([&] { H<C>(h)->Set(T); }); }
OCX void* TDF_TagSource_ID_8(void* h) { return Guard<void*>(nullptr, [&] { return Guid(H<C>(h)->ID()); }); }
OCX void TDF_TagSource_Restore_9(void* h, void* with) { Guard([&] { H<C>(h)->Restore(H<C>(with)); }); }
X_GETH(C, NewEmpty, 10)
OCX void TDF_TagSource_Paste_11(void* h, void* into, void* RT) { Guard([&] { H<C>(h)->Paste(H<C>(into), Opt<TDF_RelocationTable>(RT)); }); }
