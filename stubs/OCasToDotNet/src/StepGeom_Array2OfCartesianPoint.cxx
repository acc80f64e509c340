// Replacement for OCasToDotNet: StepGeom.Array2OfCartesianPoint.
#include "StepOcx.hxx"
#include <StepGeom_Array2OfCartesianPoint.hxx>

static StepGeom_Array2OfCartesianPoint& A(void* h) { return Obj<StepGeom_Array2OfCartesianPoint>(h); }

OCX void* StepGeom_Array2OfCartesianPoint_Create_0(int R1, int R2, int C1, int C2)
{ return Guard<void*>(nullptr, [&] { return New(new StepGeom_Array2OfCartesianPoint(R1, R2, C1, C2), "StepGeom.Array2OfCartesianPoint"); }); }
// frees the items, as the array's Destroy did: what stays is one empty place
OCX void StepGeom_Array2OfCartesianPoint_Destroy_4(void* h) { Guard([&] { A(h).Resize(A(h).LowerRow(), A(h).LowerRow(), A(h).LowerCol(), A(h).LowerCol(), false); }); }
OCX int StepGeom_Array2OfCartesianPoint_ColLength_6(void* h) { return Guard(0, [&] { return A(h).ColLength(); }); }
OCX int StepGeom_Array2OfCartesianPoint_RowLength_7(void* h) { return Guard(0, [&] { return A(h).RowLength(); }); }
OCX int StepGeom_Array2OfCartesianPoint_LowerCol_8(void* h) { return Guard(0, [&] { return A(h).LowerCol(); }); }
OCX int StepGeom_Array2OfCartesianPoint_LowerRow_9(void* h) { return Guard(0, [&] { return A(h).LowerRow(); }); }
OCX int StepGeom_Array2OfCartesianPoint_UpperCol_10(void* h) { return Guard(0, [&] { return A(h).UpperCol(); }); }
OCX int StepGeom_Array2OfCartesianPoint_UpperRow_11(void* h) { return Guard(0, [&] { return A(h).UpperRow(); }); }
