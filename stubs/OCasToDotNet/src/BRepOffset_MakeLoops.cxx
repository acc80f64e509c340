// Replacement for OCasToDotNet: BRepOffset.MakeLoops.
#include "OCasToDotNet.hxx"
#include <BRepOffset_MakeLoops.hxx>
#include <BRepOffset_Analyse.hxx>
#include <BRepAlgo_AsDes.hxx>
#include <BRepAlgo_Image.hxx>
#include <Message_ProgressRange.hxx>

static BRepOffset_MakeLoops& M(void* h) { return Obj<BRepOffset_MakeLoops>(h); }

OCX void* BRepOffset_MakeLoops_Create_0() { return New(new BRepOffset_MakeLoops(), "BRepOffset.MakeLoops"); }
// OCCT 7.6's Build also gives the images of the vertices, which the caller here does not ask for
OCX void BRepOffset_MakeLoops_Build_1(void* h, void* LF, void* AsDes, void* Image)
{
  Guard([&] {
    BRepAlgo_Image vertices;
    M(h).Build(Obj<TopTools_ListOfShape>(LF), H<BRepAlgo_AsDes>(AsDes), Obj<BRepAlgo_Image>(Image), vertices, Message_ProgressRange()); });
}
OCX void BRepOffset_MakeLoops_BuildOnContext_2(void* h, void* LC, void* Analyse, void* AsDes, void* Image, int InSide)
{
  Guard([&] {
    M(h).BuildOnContext(Obj<TopTools_ListOfShape>(LC), Obj<BRepOffset_Analyse>(Analyse), H<BRepAlgo_AsDes>(AsDes),
      Obj<BRepAlgo_Image>(Image), InSide != 0, Message_ProgressRange()); });
}
OCX void BRepOffset_MakeLoops_BuildFaces_3(void* h, void* LF, void* AsDes, void* Image)
{ Guard([&] { M(h).BuildFaces(Obj<TopTools_ListOfShape>(LF), H<BRepAlgo_AsDes>(AsDes), Obj<BRepAlgo_Image>(Image), Message_ProgressRange()); }); }
