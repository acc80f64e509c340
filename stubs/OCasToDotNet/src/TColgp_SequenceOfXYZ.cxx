// Replacement for OCasToDotNet: TColgp.SequenceOfXYZ.
#include "OCasToDotNet.hxx"
#include <TColgp_SequenceOfXYZ.hxx>

static TColgp_SequenceOfXYZ& A(void* h) { return Obj<TColgp_SequenceOfXYZ>(h); }
template <class F> static gp_XYZ Get(F f) { return Guard<gp_XYZ>(gp_XYZ(), [&] { return f(); }); }

OCX void* TColgp_SequenceOfXYZ_Create_0() { return New(new TColgp_SequenceOfXYZ(), "TColgp.SequenceOfXYZ"); }
OCX void TColgp_SequenceOfXYZ_Clear_2(void* h) { Guard([&] { A(h).Clear(); }); }
OCX void TColgp_SequenceOfXYZ_Append_4(void* h, gp_XYZ* V) { Guard([&] { A(h).Append(*V); }); }
OCX void TColgp_SequenceOfXYZ_Prepend_6(void* h, gp_XYZ* V) { Guard([&] { A(h).Prepend(*V); }); }
OCX void TColgp_SequenceOfXYZ_InsertBefore_8(void* h, int i, gp_XYZ* V) { Guard([&] { A(h).InsertBefore(i, *V); }); }
OCX void TColgp_SequenceOfXYZ_InsertAfter_10(void* h, int i, gp_XYZ* V) { Guard([&] { A(h).InsertAfter(i, *V); }); }
OCX gp_XYZ TColgp_SequenceOfXYZ_First_12(void* h) { return Get([&] { return A(h).First(); }); }
OCX gp_XYZ TColgp_SequenceOfXYZ_Last_13(void* h) { return Get([&] { return A(h).Last(); }); }
OCX gp_XYZ TColgp_SequenceOfXYZ_Value_15(void* h, int i) { return Get([&] { return A(h).Value(i); }); }
OCX void TColgp_SequenceOfXYZ_SetValue_16(void* h, int i, gp_XYZ* V) { Guard([&] { A(h).SetValue(i, *V); }); }
OCX gp_XYZ TColgp_SequenceOfXYZ_ChangeValue_17(void* h, int i) { return Get([&] { return A(h).Value(i); }); }
OCX void TColgp_SequenceOfXYZ_Remove_18(void* h, int i) { Guard([&] { A(h).Remove(i); }); }
OCX void TColgp_SequenceOfXYZ_Remove_19(void* h, int from, int to) { Guard([&] { A(h).Remove(from, to); }); }
