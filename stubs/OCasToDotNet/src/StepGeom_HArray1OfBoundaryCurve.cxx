// Replacement for OCasToDotNet: StepGeom.HArray1OfBoundaryCurve.
#include "StepOcx.hxx"
#include <StepGeom_HArray1OfBoundaryCurve.hxx>

static StepGeom_HArray1OfBoundaryCurve& A(void* h) { return *H<StepGeom_HArray1OfBoundaryCurve>(h); }

OCX void* StepGeom_HArray1OfBoundaryCurve_Create_0(int Low, int Up) { return TRANS(new StepGeom_HArray1OfBoundaryCurve(Low, Up)); }
OCX int StepGeom_HArray1OfBoundaryCurve_Length_3(void* h) { return Guard(0, [&] { return A(h).Length(); }); }
OCX int StepGeom_HArray1OfBoundaryCurve_Lower_4(void* h) { return Guard(0, [&] { return A(h).Lower(); }); }
OCX int StepGeom_HArray1OfBoundaryCurve_Upper_5(void* h) { return Guard(0, [&] { return A(h).Upper(); }); }
OCX void* StepGeom_HArray1OfBoundaryCurve_Array1_9(void* h) { return Guard<void*>(nullptr, [&] { return New(&A(h).ChangeArray1(), "StepGeom.Array1OfBoundaryCurve"); }); }
OCX void* StepGeom_HArray1OfBoundaryCurve_ChangeArray1_10(void* h) { return Guard<void*>(nullptr, [&] { return New(&A(h).ChangeArray1(), "StepGeom.Array1OfBoundaryCurve"); }); }
