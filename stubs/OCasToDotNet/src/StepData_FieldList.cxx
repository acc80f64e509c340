// Replacement for OCasToDotNet: StepData.FieldList, FieldListD and FieldList1, the fields of an entity (job B11).
// A field number out of a list is refused (Interface_InterfaceError / Standard_OutOfRange).
#include "StepOcx.hxx"
#include <StepData_FieldList1.hxx>
#include <StepData_FieldListD.hxx>
#include <StepData_Field.hxx>
#include <Standard_OutOfRange.hxx>

static void* Field(StepData_FieldList& l, int num)
{
  if (num < 1 || num > l.NbFields()) throw Standard_OutOfRange("StepData_FieldList : Field");
  return OcxRegister(&l.CField(num), "StepData.Field");
}

OCX void* StepData_FieldList_Create_0() { return New(new StepData_FieldList(), "StepData.FieldList"); }
OCX int StepData_FieldList_NbFields_1(void* h) { return Guard(0, [&] { return Obj<StepData_FieldList>(h).NbFields(); }); }
OCX void* StepData_FieldList_Field_2(void* h, int num) { return Guard<void*>(nullptr, [&] { return Field(Obj<StepData_FieldList>(h), num); }); }
OCX void* StepData_FieldListD_Create_0(int nb) { return Guard<void*>(nullptr, [&] { return New(new StepData_FieldListD(nb), "StepData.FieldListD"); }); }
OCX int StepData_FieldListD_NbFields_2(void* h) { return Guard(0, [&] { return Obj<StepData_FieldListD>(h).NbFields(); }); }
OCX void* StepData_FieldListD_Field_3(void* h, int num) { return Guard<void*>(nullptr, [&] { return Field(Obj<StepData_FieldListD>(h), num); }); }
OCX void* StepData_FieldList1_Create_0() { return New(new StepData_FieldList1(), "StepData.FieldList1"); }
OCX int StepData_FieldList1_NbFields_1(void* h) { return Guard(0, [&] { return Obj<StepData_FieldList1>(h).NbFields(); }); }
OCX void* StepData_FieldList1_Field_2(void* h, int num) { return Guard<void*>(nullptr, [&] { return Field(Obj<StepData_FieldList1>(h), num); }); }
