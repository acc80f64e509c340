// Replacement for OCasToDotNet: IGESAppli.NodalResults, results at the nodes of a finite element model.
// Init refuses lists that do not match (Standard_DimensionMismatch) and keeps what it had; the lists of
// results never given are refused rather than read through a null handle.
#include "StepOcx.hxx"
#include <IGESAppli_NodalResults.hxx>
#include <IGESAppli_HArray1OfNode.hxx>
#include <IGESDimen_GeneralNote.hxx>
#include <IGESAppli_Node.hxx>
#include <TColStd_HArray1OfInteger.hxx>
#include <TColStd_HArray2OfReal.hxx>

namespace { struct Results : IGESAppli_NodalResults { bool given = false; }; }

static Results& R(void* h)
{
  Results* r = dynamic_cast<Results*>(H<IGESAppli_NodalResults>(h).get());
  if (r == nullptr || !r->given) throw Standard_NullObject("no results given");
  return *r;
}

OCX void* IGESAppli_NodalResults_Create_0() { return TRANS(new Results()); }
OCX void IGESAppli_NodalResults_Init_1(void* h, void* note, int number, double time, void* ids, void* nodes, void* data)
{
  Guard([&] {
    H<IGESAppli_NodalResults>(h)->Init(Opt<IGESDimen_GeneralNote>(note), number, time, Must(Opt<TColStd_HArray1OfInteger>(ids)),
      Must(Opt<IGESAppli_HArray1OfNode>(nodes)), Must(Opt<TColStd_HArray2OfReal>(data)));
    dynamic_cast<Results&>(*H<IGESAppli_NodalResults>(h)).given = true; });
}
OCX int IGESAppli_NodalResults_SubCaseNumber_4(void* h) { return Guard(0, [&] { return R(h).SubCaseNumber(); }); }
OCX double IGESAppli_NodalResults_Time_5(void* h) { return Guard(0.0, [&] { return R(h).Time(); }); }
OCX int IGESAppli_NodalResults_NbData_6(void* h) { return Guard(0, [&] { return R(h).NbData(); }); }
OCX int IGESAppli_NodalResults_NbNodes_7(void* h) { return Guard(0, [&] { return R(h).NbNodes(); }); }
OCX int IGESAppli_NodalResults_NodeIdentifier_8(void* h, int i) { return Guard(0, [&] { return R(h).NodeIdentifier(i); }); }
OCX double IGESAppli_NodalResults_Data_10(void* h, int n, int d) { return Guard(0.0, [&] { return R(h).Data(n, d); }); }
OCX void IGESAppli_NodalResults_SetFormNumber_2(void* h, int form) { Guard([&] { H<IGESAppli_NodalResults>(h)->SetFormNumber(form); }); }
OCX void* IGESAppli_NodalResults_Note_3(void* h) { return TRANS(R(h).Note()); }
OCX void* IGESAppli_NodalResults_Node_9(void* h, int i) { return TRANS(R(h).Node(i)); }
