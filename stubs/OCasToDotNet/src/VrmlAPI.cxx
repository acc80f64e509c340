// Replacement for OCasToDotNet: VrmlAPI (VrmlAPI.General).
#include "OCasToDotNet.hxx"
#include <VrmlAPI.hxx>

OCX void VrmlAPI_Write_0(void* S, const char* FileName) { Guard([&] { VrmlAPI::Write(Obj<TopoDS_Shape>(S), FileName); }); }
