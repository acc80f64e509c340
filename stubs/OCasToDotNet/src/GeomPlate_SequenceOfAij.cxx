// Replacement for OCasToDotNet: GeomPlate.SequenceOfAij, a sequence of plate coefficients.
#include "OCasToDotNet.hxx"
#include <GeomPlate_SequenceOfAij.hxx>

static GeomPlate_SequenceOfAij& S(void* h) { return Obj<GeomPlate_SequenceOfAij>(h); }
static GeomPlate_Aij& B(void* p) { return Obj<GeomPlate_Aij>(p); }
static void* Item(const GeomPlate_Aij& b) { return New(new GeomPlate_Aij(b), "GeomPlate.Aij"); }

OCX void* GeomPlate_SequenceOfAij_Create_0() { return New(new GeomPlate_SequenceOfAij(), "GeomPlate.SequenceOfAij"); }
OCX void GeomPlate_SequenceOfAij_Clear_2(void* h) { Guard([&] { S(h).Clear(); }); }
OCX void GeomPlate_SequenceOfAij_Append_4(void* h, void* T) { Guard([&] { S(h).Append(B(T)); }); }
OCX void GeomPlate_SequenceOfAij_Prepend_6(void* h, void* T) { Guard([&] { S(h).Prepend(B(T)); }); }
OCX void GeomPlate_SequenceOfAij_InsertBefore_8(void* h, int i, void* T) { Guard([&] { S(h).InsertBefore(i, B(T)); }); }
OCX void GeomPlate_SequenceOfAij_InsertAfter_10(void* h, int i, void* T) { Guard([&] { S(h).InsertAfter(i, B(T)); }); }
OCX void* GeomPlate_SequenceOfAij_First_12(void* h) { return Guard<void*>(nullptr, [&] { return Item(S(h).First()); }); }
OCX void* GeomPlate_SequenceOfAij_Last_13(void* h) { return Guard<void*>(nullptr, [&] { return Item(S(h).Last()); }); }
OCX void* GeomPlate_SequenceOfAij_Value_15(void* h, int i) { return Guard<void*>(nullptr, [&] { return Item(S(h).Value(i)); }); }
OCX void GeomPlate_SequenceOfAij_SetValue_16(void* h, int i, void* T) { Guard([&] { S(h).SetValue(i, B(T)); }); }
OCX void* GeomPlate_SequenceOfAij_ChangeValue_17(void* h, int i) { return Guard<void*>(nullptr, [&] { return Item(S(h).Value(i)); }); }
OCX void GeomPlate_SequenceOfAij_Remove_18(void* h, int i) { Guard([&] { S(h).Remove(i); }); }
OCX void GeomPlate_SequenceOfAij_Remove_19(void* h, int from, int to) { Guard([&] { S(h).Remove(from, to); }); }
