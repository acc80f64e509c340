// Replacement for OCasToDotNet: StepData.HArray1OfField, the fields of an entity held by a handle.
// A field handed out is the one in the array, as Value and ChangeValue give it.
#include "StepOcx.hxx"
#include <StepData_HArray1OfField.hxx>

static StepData_HArray1OfField& A(void* h) { return *H<StepData_HArray1OfField>(h); }
template <class F> static void* Get(F f) { return Guard<void*>(nullptr, [&] { return OcxRegister(&f(), "StepData.Field"); }); }

OCX void* StepData_HArray1OfField_Create_0(int Low, int Up) { return TRANS(new StepData_HArray1OfField(Low, Up)); }
OCX void* StepData_HArray1OfField_Create_1(int Low, int Up, void* V) { return TRANS(new StepData_HArray1OfField(Low, Up, Obj<StepData_Field>(V))); }
OCX void StepData_HArray1OfField_Init_2(void* h, void* V) { Guard([&] { A(h).Init(Obj<StepData_Field>(V)); }); }
OCX int StepData_HArray1OfField_Length_3(void* h) { return Guard(0, [&] { return A(h).Length(); }); }
OCX int StepData_HArray1OfField_Lower_4(void* h) { return Guard(0, [&] { return A(h).Lower(); }); }
OCX int StepData_HArray1OfField_Upper_5(void* h) { return Guard(0, [&] { return A(h).Upper(); }); }
OCX void StepData_HArray1OfField_SetValue_6(void* h, int i, void* V) { Guard([&] { A(h).SetValue(i, Obj<StepData_Field>(V)); }); }
OCX void* StepData_HArray1OfField_Value_7(void* h, int i) { return Get([&]() -> StepData_Field& { return A(h).ChangeValue(i); }); }
OCX void* StepData_HArray1OfField_ChangeValue_8(void* h, int i) { return Get([&]() -> StepData_Field& { return A(h).ChangeValue(i); }); }
OCX void* StepData_HArray1OfField_Array1_9(void* h) { return Guard<void*>(nullptr, [&] { return New(&A(h).ChangeArray1(), "StepData.Array1OfField"); }); }
OCX void* StepData_HArray1OfField_ChangeArray1_10(void* h) { return Guard<void*>(nullptr, [&] { return New(&A(h).ChangeArray1(), "StepData.Array1OfField"); }); }
