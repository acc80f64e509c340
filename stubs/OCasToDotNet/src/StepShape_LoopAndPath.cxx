// Replacement for OCasToDotNet: StepShape.LoopAndPath, a loop that is also a path of oriented edges.
#include "StepOcx.hxx"
#include <StepShape_LoopAndPath.hxx>
#include <StepShape_Loop.hxx>
#include <StepShape_Path.hxx>
#include <StepShape_HArray1OfOrientedEdge.hxx>
#include <StepShape_OrientedEdge.hxx>
#define C StepShape_LoopAndPath
// the edges are those of its path: one made without it (or its edges) is refused
#define P(h) (Must(H<C>(h)->Path()), H<C>(h))
#define E(h) (Must(P(h)->EdgeList()), H<C>(h))

X_NEW(C, 0)
OCX void StepShape_LoopAndPath_Init_1(void* h, void* n) { Guard([&] { H<C>(h)->StepRepr_RepresentationItem::Init(Opt<TCollection_HAsciiString>(n)); }); }
OCX void StepShape_LoopAndPath_Init_2(void* h, void* n, void* loop, void* path)
{ Guard([&] { H<C>(h)->Init(Opt<TCollection_HAsciiString>(n), Opt<StepShape_Loop>(loop), Opt<StepShape_Path>(path)); }); }
OCX void StepShape_LoopAndPath_Init_3(void* h, void* n, void* edges)
{ Guard([&] { H<C>(h)->Init(Opt<TCollection_HAsciiString>(n), Opt<StepShape_HArray1OfOrientedEdge>(edges)); }); }
X_SETH(StepShape_Loop, C, SetLoop, 4)
X_GETH(C, Loop, 5)
X_SETH(StepShape_Path, C, SetPath, 6)
X_GETH(C, Path, 7)
OCX void StepShape_LoopAndPath_SetEdgeList_8(void* h, void* edges) { Guard([&] { P(h)->SetEdgeList(Opt<StepShape_HArray1OfOrientedEdge>(edges)); }); }
OCX void* StepShape_LoopAndPath_EdgeList_9(void* h) { return TRANS(P(h)->EdgeList()); }
OCX void* StepShape_LoopAndPath_EdgeListValue_10(void* h, int num) { return TRANS(E(h)->EdgeListValue(num)); }
OCX int StepShape_LoopAndPath_NbEdgeList_11(void* h) { return Guard(0, [&] { return E(h)->NbEdgeList(); }); }
