// Replacement for OCasToDotNet: HLRBRep.SeqOfShapeBounds.
#include "OCasToDotNet.hxx"
#include <HLRBRep_SeqOfShapeBounds.hxx>

static HLRBRep_SeqOfShapeBounds& S(void* h) { return Obj<HLRBRep_SeqOfShapeBounds>(h); }
static HLRBRep_ShapeBounds& B(void* p) { return Obj<HLRBRep_ShapeBounds>(p); }
static void* Item(const HLRBRep_ShapeBounds& b) { return New(new HLRBRep_ShapeBounds(b), "HLRBRep.ShapeBounds"); }

OCX void* HLRBRep_SeqOfShapeBounds_Create_0() { return New(new HLRBRep_SeqOfShapeBounds(), "HLRBRep.SeqOfShapeBounds"); }
OCX void HLRBRep_SeqOfShapeBounds_Clear_2(void* h) { Guard([&] { S(h).Clear(); }); }
OCX void HLRBRep_SeqOfShapeBounds_Append_4(void* h, void* T) { Guard([&] { S(h).Append(B(T)); }); }
OCX void HLRBRep_SeqOfShapeBounds_Prepend_6(void* h, void* T) { Guard([&] { S(h).Prepend(B(T)); }); }
OCX void HLRBRep_SeqOfShapeBounds_InsertBefore_8(void* h, int i, void* T) { Guard([&] { S(h).InsertBefore(i, B(T)); }); }
OCX void HLRBRep_SeqOfShapeBounds_InsertAfter_10(void* h, int i, void* T) { Guard([&] { S(h).InsertAfter(i, B(T)); }); }
OCX void* HLRBRep_SeqOfShapeBounds_First_12(void* h) { return Guard<void*>(nullptr, [&] { return Item(S(h).First()); }); }
OCX void* HLRBRep_SeqOfShapeBounds_Last_13(void* h) { return Guard<void*>(nullptr, [&] { return Item(S(h).Last()); }); }
OCX void* HLRBRep_SeqOfShapeBounds_Value_15(void* h, int i) { return Guard<void*>(nullptr, [&] { return Item(S(h).Value(i)); }); }
OCX void HLRBRep_SeqOfShapeBounds_SetValue_16(void* h, int i, void* T) { Guard([&] { S(h).SetValue(i, B(T)); }); }
OCX void* HLRBRep_SeqOfShapeBounds_ChangeValue_17(void* h, int i) { return Guard<void*>(nullptr, [&] { return Item(S(h).Value(i)); }); }
OCX void HLRBRep_SeqOfShapeBounds_Remove_18(void* h, int i) { Guard([&] { S(h).Remove(i); }); }
OCX void HLRBRep_SeqOfShapeBounds_Remove_19(void* h, int from, int to) { Guard([&] { S(h).Remove(from, to); }); }
