// Replacement for OCasToDotNet: TopTools (TopTools.General).
#include "OCasToDotNet.hxx"
#include <TopTools.hxx>

OCX void TopTools_Dummy_1(int I) { Guard([&] { TopTools::Dummy(I); }); }
