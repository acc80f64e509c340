// Replacement for OCasToDotNet: Standard.Failure. An OCCT exception cannot cross into
// .NET, so Raise, Reraise and Jump end in the library's catch, and Caught (which OCCT 7.6 no longer
// has) answers the last failure caught there; a null handle refused after it does not replace it.
// Debian's OCCT converts signals: Jump goes to the innermost Standard_ErrorHandler, so Jump is given one
#define OCC_CONVERT_SIGNALS
#include "OCasToDotNet.hxx"
#include <Standard_ErrorHandler.hxx>

static thread_local Handle(Standard_Failure) theCaught;

// a failure with no message of its own is read by its type, as OCCT prints it
void OcxCaught(const Standard_Failure& e)
{
  if (!theCaught.IsNull() && e.IsKind(STANDARD_TYPE(OcxNullHandle))) return;
  theCaught = new Standard_Failure(e);
  if (*e.GetMessageString() == '\0') theCaught->SetMessageString(e.DynamicType()->Name());
}

static Handle(Standard_Failure) F(void* h) { return H<Standard_Failure>(h); }

OCX void* Standard_Failure_Create_0() { return OcxTransient(new Standard_Failure()); }
OCX void* Standard_Failure_Create_1(const char* s) { return OcxTransient(new Standard_Failure(s)); }
// Destroy was the body of the destructor: it releases the message
OCX void Standard_Failure_Destroy_2(void* h) { Guard([&] { F(h)->SetMessageString(nullptr); }); }
OCX char* Standard_Failure_GetMessageString_4(void* h) { return OcxString(Guard<const char*>(nullptr, [&] { return F(h)->GetMessageString(); })); }
OCX void Standard_Failure_SetMessageString_5(void* h, const char* s) { Guard([&] { F(h)->SetMessageString(s); }); }
OCX void Standard_Failure_Reraise_6(void* h) { Guard([&] { F(h)->Reraise(); }); }
OCX void Standard_Failure_Reraise_7(void* h, const char* s) { Guard([&] { F(h)->Reraise(s); }); }
OCX void Standard_Failure_Raise_9(const char* s) { Guard([&] { Standard_Failure::Raise(s); }); }
OCX void* Standard_Failure_NewInstance_11(const char* s) { return Guard<void*>(nullptr, [&] { return OcxTransient(Standard_Failure::NewInstance(s)); }); }
OCX void Standard_Failure_Jump_12(void* h) { Guard([&] { OCC_CATCH_SIGNALS F(h)->Jump(); }); }
OCX void* Standard_Failure_Caught_13() { return OcxTransient(theCaught); }
