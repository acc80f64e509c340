// Replacement for OCasToDotNet: TColgp.SequenceOfVec.
#include "OCasToDotNet.hxx"
#include <TColgp_SequenceOfVec.hxx>

static TColgp_SequenceOfVec& A(void* h) { return Obj<TColgp_SequenceOfVec>(h); }
template <class F> static gp_Vec Get(F f) { return Guard<gp_Vec>(gp_Vec(), [&] { return f(); }); }

OCX void* TColgp_SequenceOfVec_Create_0() { return New(new TColgp_SequenceOfVec(), "TColgp.SequenceOfVec"); }
OCX void TColgp_SequenceOfVec_Clear_2(void* h) { Guard([&] { A(h).Clear(); }); }
OCX void TColgp_SequenceOfVec_Append_4(void* h, gp_Vec* V) { Guard([&] { A(h).Append(*V); }); }
OCX void TColgp_SequenceOfVec_Prepend_6(void* h, gp_Vec* V) { Guard([&] { A(h).Prepend(*V); }); }
OCX void TColgp_SequenceOfVec_InsertBefore_8(void* h, int i, gp_Vec* V) { Guard([&] { A(h).InsertBefore(i, *V); }); }
OCX void TColgp_SequenceOfVec_InsertAfter_10(void* h, int i, gp_Vec* V) { Guard([&] { A(h).InsertAfter(i, *V); }); }
OCX gp_Vec TColgp_SequenceOfVec_First_12(void* h) { return Get([&] { return A(h).First(); }); }
OCX gp_Vec TColgp_SequenceOfVec_Last_13(void* h) { return Get([&] { return A(h).Last(); }); }
OCX gp_Vec TColgp_SequenceOfVec_Value_15(void* h, int i) { return Get([&] { return A(h).Value(i); }); }
OCX void TColgp_SequenceOfVec_SetValue_16(void* h, int i, gp_Vec* V) { Guard([&] { A(h).SetValue(i, *V); }); }
OCX gp_Vec TColgp_SequenceOfVec_ChangeValue_17(void* h, int i) { return Get([&] { return A(h).Value(i); }); }
OCX void TColgp_SequenceOfVec_Remove_18(void* h, int i) { Guard([&] { A(h).Remove(i); }); }
OCX void TColgp_SequenceOfVec_Remove_19(void* h, int from, int to) { Guard([&] { A(h).Remove(from, to); }); }
