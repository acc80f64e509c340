// Replacement for OCasToDotNet: IGESSolid.ToolSolidInstance, the tool that reads, writes and checks an IGES solid instance.
#include "OCasToDotNet.hxx"
#include <IGESSolid_ToolSolidInstance.hxx>

OCX void* IGESSolid_ToolSolidInstance_Create_0() { return New(new IGESSolid_ToolSolidInstance(), "IGESSolid.ToolSolidInstance"); }
