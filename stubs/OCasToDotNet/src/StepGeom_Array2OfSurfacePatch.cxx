// Replacement for OCasToDotNet: StepGeom.Array2OfSurfacePatch.
#include "StepOcx.hxx"
#include <StepGeom_Array2OfSurfacePatch.hxx>

static StepGeom_Array2OfSurfacePatch& A(void* h) { return Obj<StepGeom_Array2OfSurfacePatch>(h); }

OCX void* StepGeom_Array2OfSurfacePatch_Create_0(int R1, int R2, int C1, int C2)
{ return Guard<void*>(nullptr, [&] { return New(new StepGeom_Array2OfSurfacePatch(R1, R2, C1, C2), "StepGeom.Array2OfSurfacePatch"); }); }
// frees the items, as the array's Destroy did: what stays is one empty place
OCX void StepGeom_Array2OfSurfacePatch_Destroy_4(void* h) { Guard([&] { A(h).Resize(A(h).LowerRow(), A(h).LowerRow(), A(h).LowerCol(), A(h).LowerCol(), false); }); }
OCX int StepGeom_Array2OfSurfacePatch_ColLength_6(void* h) { return Guard(0, [&] { return A(h).ColLength(); }); }
OCX int StepGeom_Array2OfSurfacePatch_RowLength_7(void* h) { return Guard(0, [&] { return A(h).RowLength(); }); }
OCX int StepGeom_Array2OfSurfacePatch_LowerCol_8(void* h) { return Guard(0, [&] { return A(h).LowerCol(); }); }
OCX int StepGeom_Array2OfSurfacePatch_LowerRow_9(void* h) { return Guard(0, [&] { return A(h).LowerRow(); }); }
OCX int StepGeom_Array2OfSurfacePatch_UpperCol_10(void* h) { return Guard(0, [&] { return A(h).UpperCol(); }); }
OCX int StepGeom_Array2OfSurfacePatch_UpperRow_11(void* h) { return Guard(0, [&] { return A(h).UpperRow(); }); }
