// Replacement for OCasToDotNet: TDF.AttributeSequence, a sequence of attributes.
#include "StepOcx.hxx"
#include <TDF_AttributeSequence.hxx>
#include <TDF_Attribute.hxx>

static TDF_AttributeSequence& Q(void* h) { return Obj<TDF_AttributeSequence>(h); }
OCX void* TDF_AttributeSequence_Create_0() { return New(new TDF_AttributeSequence(), "TDF.AttributeSequence"); }
OCX void TDF_AttributeSequence_Clear_2(void* h) { Guard([&] { Q(h).Clear(); }); }
OCX void TDF_AttributeSequence_Append_4(void* h, void* a) { Guard([&] { Q(h).Append(H<TDF_Attribute>(a)); }); }
OCX void TDF_AttributeSequence_Prepend_6(void* h, void* a) { Guard([&] { Q(h).Prepend(H<TDF_Attribute>(a)); }); }
OCX void* TDF_AttributeSequence_First_12(void* h) { return TRANS(Q(h).First()); }
OCX void* TDF_AttributeSequence_Last_13(void* h) { return TRANS(Q(h).Last()); }
OCX void* TDF_AttributeSequence_Value_15(void* h, int i) { return TRANS(Q(h).Value(i)); }
OCX void TDF_AttributeSequence_Remove_18(void* h, int i) { Guard([&] { Q(h).Remove(i); }); }
OCX void TDF_AttributeSequence_InsertBefore_8(void* h, int i, void* a) { Guard([&] { Q(h).InsertBefore(i, H<TDF_Attribute>(a)); }); }
OCX void TDF_AttributeSequence_InsertAfter_10(void* h, int i, void* a) { Guard([&] { Q(h).InsertAfter(i, H<TDF_Attribute>(a)); }); }
OCX void TDF_AttributeSequence_SetValue_16(void* h, int i, void* a) { Guard([&] { Q(h).SetValue(i, H<TDF_Attribute>(a)); }); }
OCX void* TDF_AttributeSequence_ChangeValue_17(void* h, int i) { return TRANS(Q(h).ChangeValue(i)); }
OCX void TDF_AttributeSequence_Remove_19(void* h, int from, int to) { Guard([&] { Q(h).Remove(from, to); }); }
