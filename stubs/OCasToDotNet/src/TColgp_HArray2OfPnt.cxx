// Replacement for OCasToDotNet: TColgp.HArray2OfPnt.
#include "OCasToDotNet.hxx"
#include <TColgp_HArray2OfPnt.hxx>

static TColgp_HArray2OfPnt& A(void* h) { return *H<TColgp_HArray2OfPnt>(h); }
template <class F> static gp_Pnt Get(F f) { return Guard<gp_Pnt>(gp_Pnt(), [&] { return f(); }); }

OCX void* TColgp_HArray2OfPnt_Create_0(int R1, int R2, int C1, int C2) { return Guard<void*>(nullptr, [&] { return OcxTransient(new TColgp_HArray2OfPnt(R1, R2, C1, C2)); }); }
OCX void* TColgp_HArray2OfPnt_Create_1(int R1, int R2, int C1, int C2, gp_Pnt* V) { return Guard<void*>(nullptr, [&] { return OcxTransient(new TColgp_HArray2OfPnt(R1, R2, C1, C2, *V)); }); }
OCX void TColgp_HArray2OfPnt_Init_2(void* h, gp_Pnt* V) { Guard([&] { A(h).Init(*V); }); }
OCX int TColgp_HArray2OfPnt_ColLength_3(void* h) { return Guard(0, [&] { return A(h).ColLength(); }); }
OCX int TColgp_HArray2OfPnt_RowLength_4(void* h) { return Guard(0, [&] { return A(h).RowLength(); }); }
OCX int TColgp_HArray2OfPnt_LowerCol_5(void* h) { return Guard(0, [&] { return A(h).LowerCol(); }); }
OCX int TColgp_HArray2OfPnt_LowerRow_6(void* h) { return Guard(0, [&] { return A(h).LowerRow(); }); }
OCX int TColgp_HArray2OfPnt_UpperCol_7(void* h) { return Guard(0, [&] { return A(h).UpperCol(); }); }
OCX int TColgp_HArray2OfPnt_UpperRow_8(void* h) { return Guard(0, [&] { return A(h).UpperRow(); }); }
OCX void TColgp_HArray2OfPnt_SetValue_9(void* h, int r, int c, gp_Pnt* V) { Guard([&] { A(h).SetValue(r, c, *V); }); }
OCX gp_Pnt TColgp_HArray2OfPnt_Value_10(void* h, int r, int c) { return Get([&] { return A(h).Value(r, c); }); }
OCX gp_Pnt TColgp_HArray2OfPnt_ChangeValue_11(void* h, int r, int c) { return Get([&] { return A(h).Value(r, c); }); }
OCX void* TColgp_HArray2OfPnt_Array2_12(void* h) { return Guard<void*>(nullptr, [&] { return New(&A(h).ChangeArray2(), "TColgp.Array2OfPnt"); }); }
OCX void* TColgp_HArray2OfPnt_ChangeArray2_13(void* h) { return Guard<void*>(nullptr, [&] { return New(&A(h).ChangeArray2(), "TColgp.Array2OfPnt"); }); }
