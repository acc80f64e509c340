// Replacement for OCasToDotNet: TColgp.SequenceOfPnt2d.
#include "OCasToDotNet.hxx"
#include <TColgp_SequenceOfPnt2d.hxx>

static TColgp_SequenceOfPnt2d& A(void* h) { return Obj<TColgp_SequenceOfPnt2d>(h); }
template <class F> static gp_Pnt2d Get(F f) { return Guard<gp_Pnt2d>(gp_Pnt2d(), [&] { return f(); }); }

OCX void* TColgp_SequenceOfPnt2d_Create_0() { return New(new TColgp_SequenceOfPnt2d(), "TColgp.SequenceOfPnt2d"); }
OCX void TColgp_SequenceOfPnt2d_Clear_2(void* h) { Guard([&] { A(h).Clear(); }); }
OCX void TColgp_SequenceOfPnt2d_Append_4(void* h, gp_Pnt2d* V) { Guard([&] { A(h).Append(*V); }); }
OCX void TColgp_SequenceOfPnt2d_Prepend_6(void* h, gp_Pnt2d* V) { Guard([&] { A(h).Prepend(*V); }); }
OCX void TColgp_SequenceOfPnt2d_InsertBefore_8(void* h, int i, gp_Pnt2d* V) { Guard([&] { A(h).InsertBefore(i, *V); }); }
OCX void TColgp_SequenceOfPnt2d_InsertAfter_10(void* h, int i, gp_Pnt2d* V) { Guard([&] { A(h).InsertAfter(i, *V); }); }
OCX gp_Pnt2d TColgp_SequenceOfPnt2d_First_12(void* h) { return Get([&] { return A(h).First(); }); }
OCX gp_Pnt2d TColgp_SequenceOfPnt2d_Last_13(void* h) { return Get([&] { return A(h).Last(); }); }
OCX gp_Pnt2d TColgp_SequenceOfPnt2d_Value_15(void* h, int i) { return Get([&] { return A(h).Value(i); }); }
OCX void TColgp_SequenceOfPnt2d_SetValue_16(void* h, int i, gp_Pnt2d* V) { Guard([&] { A(h).SetValue(i, *V); }); }
OCX gp_Pnt2d TColgp_SequenceOfPnt2d_ChangeValue_17(void* h, int i) { return Get([&] { return A(h).Value(i); }); }
OCX void TColgp_SequenceOfPnt2d_Remove_18(void* h, int i) { Guard([&] { A(h).Remove(i); }); }
OCX void TColgp_SequenceOfPnt2d_Remove_19(void* h, int from, int to) { Guard([&] { A(h).Remove(from, to); }); }
