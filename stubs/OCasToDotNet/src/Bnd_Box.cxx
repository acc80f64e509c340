// Replacement for OCasToDotNet: Bnd.Box made empty, the box BRepBndLib fills.
#include "OCasToDotNet.hxx"
#include <Bnd_Box.hxx>

OCX void* Bnd_Box_Create_0() { return Guard<void*>(nullptr, [&] { return New(new Bnd_Box(), "Bnd.Box"); }); }
