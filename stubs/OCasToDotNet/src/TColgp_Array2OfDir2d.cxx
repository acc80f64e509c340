// Replacement for OCasToDotNet: TColgp.Array2OfDir2d.
#include "OCasToDotNet.hxx"
#include <TColgp_Array2OfDir2d.hxx>

static TColgp_Array2OfDir2d& A(void* h) { return Obj<TColgp_Array2OfDir2d>(h); }
template <class F> static gp_Dir2d Get(F f) { return Guard<gp_Dir2d>(gp_Dir2d(), [&] { return f(); }); }

OCX void* TColgp_Array2OfDir2d_Create_0(int R1, int R2, int C1, int C2) { return Guard<void*>(nullptr, [&] { return New(new TColgp_Array2OfDir2d(R1, R2, C1, C2), "TColgp.Array2OfDir2d"); }); }
// a copy of the C array that Item begins (the caller's memory is pinned only during the call)
OCX void* TColgp_Array2OfDir2d_Create_2(gp_Dir2d* Item, int R1, int R2, int C1, int C2) { return Guard<void*>(nullptr, [&] { return New(new TColgp_Array2OfDir2d(TColgp_Array2OfDir2d(*Item, R1, R2, C1, C2)), "TColgp.Array2OfDir2d"); }); }
OCX void TColgp_Array2OfDir2d_Destroy_4(void* h) { Guard([&] { A(h).Resize(A(h).LowerRow(), A(h).LowerRow(), A(h).LowerCol(), A(h).LowerCol(), false); }); }
OCX void TColgp_Array2OfDir2d_Init_3(void* h, gp_Dir2d* V) { Guard([&] { A(h).Init(*V); }); }
OCX int TColgp_Array2OfDir2d_ColLength_6(void* h) { return Guard(0, [&] { return A(h).ColLength(); }); }
OCX int TColgp_Array2OfDir2d_RowLength_7(void* h) { return Guard(0, [&] { return A(h).RowLength(); }); }
OCX int TColgp_Array2OfDir2d_LowerCol_8(void* h) { return Guard(0, [&] { return A(h).LowerCol(); }); }
OCX int TColgp_Array2OfDir2d_LowerRow_9(void* h) { return Guard(0, [&] { return A(h).LowerRow(); }); }
OCX int TColgp_Array2OfDir2d_UpperCol_10(void* h) { return Guard(0, [&] { return A(h).UpperCol(); }); }
OCX int TColgp_Array2OfDir2d_UpperRow_11(void* h) { return Guard(0, [&] { return A(h).UpperRow(); }); }
OCX void TColgp_Array2OfDir2d_SetValue_12(void* h, int r, int c, gp_Dir2d* V) { Guard([&] { A(h).SetValue(r, c, *V); }); }
OCX gp_Dir2d TColgp_Array2OfDir2d_Value_13(void* h, int r, int c) { return Get([&] { return A(h).Value(r, c); }); }
OCX gp_Dir2d TColgp_Array2OfDir2d_ChangeValue_14(void* h, int r, int c) { return Get([&] { return A(h).Value(r, c); }); }
