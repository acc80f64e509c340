// Replacement for OCasToDotNet: Interface.ParamList, the parameters of a file record.
#include "StepOcx.hxx"
#include <Interface_ParamList.hxx>
#include <Standard_OutOfRange.hxx>
#define C Interface_ParamList

OCX void* Interface_ParamList_Create_0(int inc) { return TRANS(new C(inc)); }
X_GETV(int, C, Length, 1)
OCX void Interface_ParamList_SetValue_4(void* h, int i, void* v) { Guard([&] { H<C>(h)->SetValue(i, Obj<Interface_FileParameter>(v)); }); }
// a parameter it does not hold is refused
OCX void* Interface_ParamList_Value_5(void* h, int i)
{
  return Guard<void*>(nullptr, [&] {
    if (i < 1 || i > H<C>(h)->Length()) throw Standard_OutOfRange("Interface_ParamList");
    return OcxRegister(&H<C>(h)->ChangeValue(i), "Interface.FileParameter");
  });
}
X_GETV(int, C, Lower, 2)
X_GETV(int, C, Upper, 3)
// a parameter past the end is added, as OCCT does (the ones before stay where they are)
OCX void* Interface_ParamList_ChangeValue_6(void* h, int i)
{
  return Guard<void*>(nullptr, [&] {
    if (i < 1) throw Standard_OutOfRange("Interface_ParamList");
    return OcxRegister(&H<C>(h)->ChangeValue(i), "Interface.FileParameter");
  });
}
OCX void Interface_ParamList_Clear_7(void* h) { Guard([&] { H<C>(h)->Clear(); }); }
