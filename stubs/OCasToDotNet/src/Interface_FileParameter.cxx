// Replacement for OCasToDotNet: Interface.FileParameter, a parameter read from a file.
#include "StepOcx.hxx"
#include <Interface_FileParameter.hxx>

static Interface_FileParameter& P(void* h) { return Obj<Interface_FileParameter>(h); }
OCX void* Interface_FileParameter_Create_0() { return New(new Interface_FileParameter(), "Interface.FileParameter"); }
// the string is copied (Init with a CString would keep the caller's pointer)
OCX void Interface_FileParameter_Init_2(void* h, const char* val, int typ)
{ Guard([&] { P(h).Init(TCollection_AsciiString(val), (Interface_ParamType)typ); }); }
OCX char* Interface_FileParameter_CValue_3(void* h) { return OcxString(Guard<const char*>(nullptr, [&] { return P(h).CValue(); })); }
OCX int Interface_FileParameter_ParamType_4(void* h) { return Guard(0, [&] { return (int)P(h).ParamType(); }); }
OCX void Interface_FileParameter_Init_1(void* h, void* val, int typ)
{ Guard([&] { P(h).Init(Obj<TCollection_AsciiString>(val), (Interface_ParamType)typ); }); }
OCX void Interface_FileParameter_SetEntityNumber_5(void* h, int num) { Guard([&] { P(h).SetEntityNumber(num); }); }
OCX int Interface_FileParameter_EntityNumber_6(void* h) { return Guard(0, [&] { return P(h).EntityNumber(); }); }
OCX void Interface_FileParameter_Clear_7(void* h) { Guard([&] { P(h).Clear(); }); }
OCX void Interface_FileParameter_Destroy_8(void* h) { Guard([&] { P(h).Destroy(); }); }
