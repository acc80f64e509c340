// Replacement for OCasToDotNet: ChFiDS.SequenceOfSpine, a sequence of fillet spines.
#include "OCasToDotNet.hxx"
#include <ChFiDS_SequenceOfSpine.hxx>

static ChFiDS_SequenceOfSpine& Q(void* h) { return Obj<ChFiDS_SequenceOfSpine>(h); }
static Handle(ChFiDS_Spine) S(void* p) { return H<ChFiDS_Spine>(p); }
template <class F> static void* Get(F f) { return Guard<void*>(nullptr, [&] { return OcxTransient(f()); }); }

OCX void* ChFiDS_SequenceOfSpine_Create_0() { return New(new ChFiDS_SequenceOfSpine(), "ChFiDS.SequenceOfSpine"); }
OCX void ChFiDS_SequenceOfSpine_Clear_2(void* h) { Guard([&] { Q(h).Clear(); }); }
OCX void ChFiDS_SequenceOfSpine_Append_4(void* h, void* T) { Guard([&] { Q(h).Append(S(T)); }); }
OCX void ChFiDS_SequenceOfSpine_Prepend_6(void* h, void* T) { Guard([&] { Q(h).Prepend(S(T)); }); }
OCX void ChFiDS_SequenceOfSpine_InsertBefore_8(void* h, int i, void* T) { Guard([&] { Q(h).InsertBefore(i, S(T)); }); }
OCX void ChFiDS_SequenceOfSpine_InsertAfter_10(void* h, int i, void* T) { Guard([&] { Q(h).InsertAfter(i, S(T)); }); }
OCX void* ChFiDS_SequenceOfSpine_First_12(void* h) { return Get([&] { return Q(h).First(); }); }
OCX void* ChFiDS_SequenceOfSpine_Last_13(void* h) { return Get([&] { return Q(h).Last(); }); }
OCX void* ChFiDS_SequenceOfSpine_Value_15(void* h, int i) { return Get([&] { return Q(h).Value(i); }); }
OCX void ChFiDS_SequenceOfSpine_SetValue_16(void* h, int i, void* I) { Guard([&] { Q(h).SetValue(i, S(I)); }); }
OCX void* ChFiDS_SequenceOfSpine_ChangeValue_17(void* h, int i) { return Get([&] { return Q(h).ChangeValue(i); }); }
OCX void ChFiDS_SequenceOfSpine_Remove_18(void* h, int i) { Guard([&] { Q(h).Remove(i); }); }
OCX void ChFiDS_SequenceOfSpine_Remove_19(void* h, int from, int to) { Guard([&] { Q(h).Remove(from, to); }); }
