// Replacement for OCasToDotNet: TColgp.HArray2OfVec2d.
#include "OCasToDotNet.hxx"
#include <TColgp_HArray2OfVec2d.hxx>

static TColgp_HArray2OfVec2d& A(void* h) { return *H<TColgp_HArray2OfVec2d>(h); }
template <class F> static gp_Vec2d Get(F f) { return Guard<gp_Vec2d>(gp_Vec2d(), [&] { return f(); }); }

OCX void* TColgp_HArray2OfVec2d_Create_0(int R1, int R2, int C1, int C2) { return Guard<void*>(nullptr, [&] { return OcxTransient(new TColgp_HArray2OfVec2d(R1, R2, C1, C2)); }); }
OCX void* TColgp_HArray2OfVec2d_Create_1(int R1, int R2, int C1, int C2, gp_Vec2d* V) { return Guard<void*>(nullptr, [&] { return OcxTransient(new TColgp_HArray2OfVec2d(R1, R2, C1, C2, *V)); }); }
OCX void TColgp_HArray2OfVec2d_Init_2(void* h, gp_Vec2d* V) { Guard([&] { A(h).Init(*V); }); }
OCX int TColgp_HArray2OfVec2d_ColLength_3(void* h) { return Guard(0, [&] { return A(h).ColLength(); }); }
OCX int TColgp_HArray2OfVec2d_RowLength_4(void* h) { return Guard(0, [&] { return A(h).RowLength(); }); }
OCX int TColgp_HArray2OfVec2d_LowerCol_5(void* h) { return Guard(0, [&] { return A(h).LowerCol(); }); }
OCX int TColgp_HArray2OfVec2d_LowerRow_6(void* h) { return Guard(0, [&] { return A(h).LowerRow(); }); }
OCX int TColgp_HArray2OfVec2d_UpperCol_7(void* h) { return Guard(0, [&] { return A(h).UpperCol(); }); }
OCX int TColgp_HArray2OfVec2d_UpperRow_8(void* h) { return Guard(0, [&] { return A(h).UpperRow(); }); }
OCX void TColgp_HArray2OfVec2d_SetValue_9(void* h, int r, int c, gp_Vec2d* V) { Guard([&] { A(h).SetValue(r, c, *V); }); }
OCX gp_Vec2d TColgp_HArray2OfVec2d_Value_10(void* h, int r, int c) { return Get([&] { return A(h).Value(r, c); }); }
OCX gp_Vec2d TColgp_HArray2OfVec2d_ChangeValue_11(void* h, int r, int c) { return Get([&] { return A(h).Value(r, c); }); }
OCX void* TColgp_HArray2OfVec2d_Array2_12(void* h) { return Guard<void*>(nullptr, [&] { return New(&A(h).ChangeArray2(), "TColgp.Array2OfVec2d"); }); }
OCX void* TColgp_HArray2OfVec2d_ChangeArray2_13(void* h) { return Guard<void*>(nullptr, [&] { return New(&A(h).ChangeArray2(), "TColgp.Array2OfVec2d"); }); }
