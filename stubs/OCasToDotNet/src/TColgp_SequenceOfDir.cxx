// Replacement for OCasToDotNet: TColgp.SequenceOfDir.
#include "OCasToDotNet.hxx"
#include <TColgp_SequenceOfDir.hxx>

static TColgp_SequenceOfDir& A(void* h) { return Obj<TColgp_SequenceOfDir>(h); }
template <class F> static gp_Dir Get(F f) { return Guard<gp_Dir>(gp_Dir(), [&] { return f(); }); }

OCX void* TColgp_SequenceOfDir_Create_0() { return New(new TColgp_SequenceOfDir(), "TColgp.SequenceOfDir"); }
OCX void TColgp_SequenceOfDir_Clear_2(void* h) { Guard([&] { A(h).Clear(); }); }
OCX void TColgp_SequenceOfDir_Append_4(void* h, gp_Dir* V) { Guard([&] { A(h).Append(*V); }); }
OCX void TColgp_SequenceOfDir_Prepend_6(void* h, gp_Dir* V) { Guard([&] { A(h).Prepend(*V); }); }
OCX void TColgp_SequenceOfDir_InsertBefore_8(void* h, int i, gp_Dir* V) { Guard([&] { A(h).InsertBefore(i, *V); }); }
OCX void TColgp_SequenceOfDir_InsertAfter_10(void* h, int i, gp_Dir* V) { Guard([&] { A(h).InsertAfter(i, *V); }); }
OCX gp_Dir TColgp_SequenceOfDir_First_12(void* h) { return Get([&] { return A(h).First(); }); }
OCX gp_Dir TColgp_SequenceOfDir_Last_13(void* h) { return Get([&] { return A(h).Last(); }); }
OCX gp_Dir TColgp_SequenceOfDir_Value_15(void* h, int i) { return Get([&] { return A(h).Value(i); }); }
OCX void TColgp_SequenceOfDir_SetValue_16(void* h, int i, gp_Dir* V) { Guard([&] { A(h).SetValue(i, *V); }); }
OCX gp_Dir TColgp_SequenceOfDir_ChangeValue_17(void* h, int i) { return Get([&] { return A(h).Value(i); }); }
OCX void TColgp_SequenceOfDir_Remove_18(void* h, int i) { Guard([&] { A(h).Remove(i); }); }
OCX void TColgp_SequenceOfDir_Remove_19(void* h, int from, int to) { Guard([&] { A(h).Remove(from, to); }); }
