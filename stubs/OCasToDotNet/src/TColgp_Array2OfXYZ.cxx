// Replacement for OCasToDotNet: TColgp.Array2OfXYZ.
#include "OCasToDotNet.hxx"
#include <TColgp_Array2OfXYZ.hxx>

static TColgp_Array2OfXYZ& A(void* h) { return Obj<TColgp_Array2OfXYZ>(h); }
template <class F> static gp_XYZ Get(F f) { return Guard<gp_XYZ>(gp_XYZ(), [&] { return f(); }); }

OCX void* TColgp_Array2OfXYZ_Create_0(int R1, int R2, int C1, int C2) { return Guard<void*>(nullptr, [&] { return New(new TColgp_Array2OfXYZ(R1, R2, C1, C2), "TColgp.Array2OfXYZ"); }); }
// a copy of the C array that Item begins (the caller's memory is pinned only during the call)
OCX void* TColgp_Array2OfXYZ_Create_2(gp_XYZ* Item, int R1, int R2, int C1, int C2) { return Guard<void*>(nullptr, [&] { return New(new TColgp_Array2OfXYZ(TColgp_Array2OfXYZ(*Item, R1, R2, C1, C2)), "TColgp.Array2OfXYZ"); }); }
OCX void TColgp_Array2OfXYZ_Destroy_4(void* h) { Guard([&] { A(h).Resize(A(h).LowerRow(), A(h).LowerRow(), A(h).LowerCol(), A(h).LowerCol(), false); }); }
OCX void TColgp_Array2OfXYZ_Init_3(void* h, gp_XYZ* V) { Guard([&] { A(h).Init(*V); }); }
OCX int TColgp_Array2OfXYZ_ColLength_6(void* h) { return Guard(0, [&] { return A(h).ColLength(); }); }
OCX int TColgp_Array2OfXYZ_RowLength_7(void* h) { return Guard(0, [&] { return A(h).RowLength(); }); }
OCX int TColgp_Array2OfXYZ_LowerCol_8(void* h) { return Guard(0, [&] { return A(h).LowerCol(); }); }
OCX int TColgp_Array2OfXYZ_LowerRow_9(void* h) { return Guard(0, [&] { return A(h).LowerRow(); }); }
OCX int TColgp_Array2OfXYZ_UpperCol_10(void* h) { return Guard(0, [&] { return A(h).UpperCol(); }); }
OCX int TColgp_Array2OfXYZ_UpperRow_11(void* h) { return Guard(0, [&] { return A(h).UpperRow(); }); }
OCX void TColgp_Array2OfXYZ_SetValue_12(void* h, int r, int c, gp_XYZ* V) { Guard([&] { A(h).SetValue(r, c, *V); }); }
OCX gp_XYZ TColgp_Array2OfXYZ_Value_13(void* h, int r, int c) { return Get([&] { return A(h).Value(r, c); }); }
OCX gp_XYZ TColgp_Array2OfXYZ_ChangeValue_14(void* h, int r, int c) { return Get([&] { return A(h).Value(r, c); }); }
