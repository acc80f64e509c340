// Replacement for OCasToDotNet: StepData.FieldList, FieldListD and FieldList1, the fields of an entity.
// A field number out of a list is refused (Interface_InterfaceError / Standard_OutOfRange).
#include "StepOcx.hxx"
#include <StepData_FieldList1.hxx>
#include <StepData_FieldListD.hxx>
#include <StepData_Field.hxx>
#include <Standard_OutOfRange.hxx>
#include <Interface_EntityIterator.hxx>

static void* Field(StepData_FieldList& l, int num)
{
  if (num < 1 || num > l.NbFields()) throw Standard_OutOfRange("StepData_FieldList : Field");
  return OcxRegister(&l.CField(num), "StepData.Field");
}

OCX void* StepData_FieldList_Create_0() { return New(new StepData_FieldList(), "StepData.FieldList"); }
OCX int StepData_FieldList_NbFields_1(void* h) { return Guard(0, [&] { return Obj<StepData_FieldList>(h).NbFields(); }); }
OCX void* StepData_FieldList_Field_2(void* h, int num) { return Guard<void*>(nullptr, [&] { return Field(Obj<StepData_FieldList>(h), num); }); }
OCX void* StepData_FieldList_CField_3(void* h, int num) { return Guard<void*>(nullptr, [&] { return Field(Obj<StepData_FieldList>(h), num); }); }
OCX void StepData_FieldList_FillShared_4(void* h, void* iter) { Guard([&] { Obj<StepData_FieldList>(h).FillShared(Obj<Interface_EntityIterator>(iter)); }); }
OCX void* StepData_FieldListD_Create_0(int nb) { return Guard<void*>(nullptr, [&] { return New(new StepData_FieldListD(nb), "StepData.FieldListD"); }); }
OCX void StepData_FieldListD_SetNb_1(void* h, int nb) { Guard([&] { Obj<StepData_FieldListD>(h).SetNb(nb); }); }
OCX int StepData_FieldListD_NbFields_2(void* h) { return Guard(0, [&] { return Obj<StepData_FieldListD>(h).NbFields(); }); }
OCX void* StepData_FieldListD_Field_3(void* h, int num) { return Guard<void*>(nullptr, [&] { return Field(Obj<StepData_FieldListD>(h), num); }); }
OCX void* StepData_FieldListD_CField_4(void* h, int num) { return Guard<void*>(nullptr, [&] { return Field(Obj<StepData_FieldListD>(h), num); }); }
// Destroy (the destructor of old OCCT) frees the fields, as ~StepData_FieldListD does: the list is left empty
OCX void StepData_FieldListD_Destroy_5(void* h) { Guard([&] { Obj<StepData_FieldListD>(h).SetNb(0); }); }
OCX void* StepData_FieldList1_Create_0() { return New(new StepData_FieldList1(), "StepData.FieldList1"); }
OCX int StepData_FieldList1_NbFields_1(void* h) { return Guard(0, [&] { return Obj<StepData_FieldList1>(h).NbFields(); }); }
OCX void* StepData_FieldList1_Field_2(void* h, int num) { return Guard<void*>(nullptr, [&] { return Field(Obj<StepData_FieldList1>(h), num); }); }
OCX void* StepData_FieldList1_CField_3(void* h, int num) { return Guard<void*>(nullptr, [&] { return Field(Obj<StepData_FieldList1>(h), num); }); }
// Destroy (the destructor of old OCCT) frees what the field holds: the field is left cleared
OCX void StepData_FieldList1_Destroy_4(void* h) { Guard([&] { Obj<StepData_FieldList1>(h).CField(1).Clear(); }); }
