// Replacement for OCasToDotNet: IGESAppli.HArray1OfNode, made with its nodes not yet given.
#include "StepOcx.hxx"
#include <IGESAppli_HArray1OfNode.hxx>

OCX void* IGESAppli_HArray1OfNode_Create_0(int Low, int Up) { return TRANS(new IGESAppli_HArray1OfNode(Low, Up)); }
