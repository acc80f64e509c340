// Replacement for OCasToDotNet: IGESSolid.ToolSolidOfLinearExtrusion, the tool that reads, writes and checks an IGES solid of linear extrusion.
#include "OCasToDotNet.hxx"
#include <IGESSolid_ToolSolidOfLinearExtrusion.hxx>

OCX void* IGESSolid_ToolSolidOfLinearExtrusion_Create_0() { return New(new IGESSolid_ToolSolidOfLinearExtrusion(), "IGESSolid.ToolSolidOfLinearExtrusion"); }
