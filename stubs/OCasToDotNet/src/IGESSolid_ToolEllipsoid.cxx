// Replacement for OCasToDotNet: IGESSolid.ToolEllipsoid, the tool that reads, writes and checks an IGES ellipsoid.
#include "OCasToDotNet.hxx"
#include <IGESSolid_ToolEllipsoid.hxx>

OCX void* IGESSolid_ToolEllipsoid_Create_0() { return New(new IGESSolid_ToolEllipsoid(), "IGESSolid.ToolEllipsoid"); }
