// Replacement for OCasToDotNet: TColgp.HArray2OfDir.
#include "OCasToDotNet.hxx"
#include <TColgp_HArray2OfDir.hxx>

static TColgp_HArray2OfDir& A(void* h) { return *H<TColgp_HArray2OfDir>(h); }
template <class F> static gp_Dir Get(F f) { return Guard<gp_Dir>(gp_Dir(), [&] { return f(); }); }

OCX void* TColgp_HArray2OfDir_Create_0(int R1, int R2, int C1, int C2) { return Guard<void*>(nullptr, [&] { return OcxTransient(new TColgp_HArray2OfDir(R1, R2, C1, C2)); }); }
OCX void* TColgp_HArray2OfDir_Create_1(int R1, int R2, int C1, int C2, gp_Dir* V) { return Guard<void*>(nullptr, [&] { return OcxTransient(new TColgp_HArray2OfDir(R1, R2, C1, C2, *V)); }); }
OCX void TColgp_HArray2OfDir_Init_2(void* h, gp_Dir* V) { Guard([&] { A(h).Init(*V); }); }
OCX int TColgp_HArray2OfDir_ColLength_3(void* h) { return Guard(0, [&] { return A(h).ColLength(); }); }
OCX int TColgp_HArray2OfDir_RowLength_4(void* h) { return Guard(0, [&] { return A(h).RowLength(); }); }
OCX int TColgp_HArray2OfDir_LowerCol_5(void* h) { return Guard(0, [&] { return A(h).LowerCol(); }); }
OCX int TColgp_HArray2OfDir_LowerRow_6(void* h) { return Guard(0, [&] { return A(h).LowerRow(); }); }
OCX int TColgp_HArray2OfDir_UpperCol_7(void* h) { return Guard(0, [&] { return A(h).UpperCol(); }); }
OCX int TColgp_HArray2OfDir_UpperRow_8(void* h) { return Guard(0, [&] { return A(h).UpperRow(); }); }
OCX void TColgp_HArray2OfDir_SetValue_9(void* h, int r, int c, gp_Dir* V) { Guard([&] { A(h).SetValue(r, c, *V); }); }
OCX gp_Dir TColgp_HArray2OfDir_Value_10(void* h, int r, int c) { return Get([&] { return A(h).Value(r, c); }); }
OCX gp_Dir TColgp_HArray2OfDir_ChangeValue_11(void* h, int r, int c) { return Get([&] { return A(h).Value(r, c); }); }
OCX void* TColgp_HArray2OfDir_Array2_12(void* h) { return Guard<void*>(nullptr, [&] { return New(&A(h).ChangeArray2(), "TColgp.Array2OfDir"); }); }
OCX void* TColgp_HArray2OfDir_ChangeArray2_13(void* h) { return Guard<void*>(nullptr, [&] { return New(&A(h).ChangeArray2(), "TColgp.Array2OfDir"); }); }
