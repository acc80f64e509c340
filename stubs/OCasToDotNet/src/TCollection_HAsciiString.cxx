// Replacement for OCasToDotNet: TCollection.HAsciiString made from a string (the names of the STEP entities).
#include "StepOcx.hxx"

OCX void* TCollection_HAsciiString_Create_1(const char* message) { return TRANS(new TCollection_HAsciiString(message)); }
