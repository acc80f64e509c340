// Replacement for OCasToDotNet: IGESAppli.ElementResults, results on the elements of a finite element model.
// As IGESAppli.NodalResults: Init refuses lists that are missing or do not match and keeps what it had; the
// results are refused until given rather than read through a null handle.
#include "StepOcx.hxx"
#include <IGESAppli_ElementResults.hxx>
#include <IGESAppli_HArray1OfFiniteElement.hxx>
#include <IGESAppli_FiniteElement.hxx>
#include <IGESBasic_HArray1OfHArray1OfInteger.hxx>
#include <IGESBasic_HArray1OfHArray1OfReal.hxx>
#include <IGESDimen_GeneralNote.hxx>
#include <TColStd_HArray1OfInteger.hxx>
#include <TColStd_HArray1OfReal.hxx>

namespace { struct Results : IGESAppli_ElementResults { bool given = false; }; }

static Results& R(void* h)
{
  Results* r = dynamic_cast<Results*>(H<IGESAppli_ElementResults>(h).get());
  if (r == nullptr || !r->given) throw Standard_NullObject("no results given");
  return *r;
}
template <class A> static Handle(A) Each(const Handle(A)& a)
{
  for (int i = Must(a)->Lower(); i <= a->Upper(); i++) Must(a->Value(i));
  return a;
}

OCX void* IGESAppli_ElementResults_Create_0() { return TRANS(new Results()); }
OCX void IGESAppli_ElementResults_Init_1(void* h, void* note, int subCase, double time, int nbResults, int flag, void* ids,
  void* elems, void* types, void* layers, void* layerFlags, void* nbLocs, void* locs, void* results)
{
  Guard([&] {
    Results& r = dynamic_cast<Results&>(*H<IGESAppli_ElementResults>(h));
    r.Init(Opt<IGESDimen_GeneralNote>(note), subCase, time, nbResults, flag, Must(Opt<TColStd_HArray1OfInteger>(ids)),
      Must(Opt<IGESAppli_HArray1OfFiniteElement>(elems)), Must(Opt<TColStd_HArray1OfInteger>(types)),
      Must(Opt<TColStd_HArray1OfInteger>(layers)), Must(Opt<TColStd_HArray1OfInteger>(layerFlags)),
      Must(Opt<TColStd_HArray1OfInteger>(nbLocs)), Each(Opt<IGESBasic_HArray1OfHArray1OfInteger>(locs)),
      Each(Opt<IGESBasic_HArray1OfHArray1OfReal>(results)));
    r.given = true; });
}
OCX void IGESAppli_ElementResults_SetFormNumber_2(void* h, int form) { Guard([&] { H<IGESAppli_ElementResults>(h)->SetFormNumber(form); }); }
OCX void* IGESAppli_ElementResults_Note_3(void* h) { return TRANS(R(h).Note()); }
OCX int IGESAppli_ElementResults_SubCaseNumber_4(void* h) { return Guard(0, [&] { return R(h).SubCaseNumber(); }); }
OCX double IGESAppli_ElementResults_Time_5(void* h) { return Guard(0.0, [&] { return R(h).Time(); }); }
OCX int IGESAppli_ElementResults_NbResultValues_6(void* h) { return Guard(0, [&] { return R(h).NbResultValues(); }); }
OCX int IGESAppli_ElementResults_ResultReportFlag_7(void* h) { return Guard(0, [&] { return R(h).ResultReportFlag(); }); }
OCX int IGESAppli_ElementResults_NbElements_8(void* h) { return Guard(0, [&] { return R(h).NbElements(); }); }
OCX int IGESAppli_ElementResults_ElementIdentifier_9(void* h, int i) { return Guard(0, [&] { return R(h).ElementIdentifier(i); }); }
OCX void* IGESAppli_ElementResults_Element_10(void* h, int i) { return TRANS(R(h).Element(i)); }
OCX int IGESAppli_ElementResults_ElementTopologyType_11(void* h, int i) { return Guard(0, [&] { return R(h).ElementTopologyType(i); }); }
OCX int IGESAppli_ElementResults_NbLayers_12(void* h, int i) { return Guard(0, [&] { return R(h).NbLayers(i); }); }
OCX int IGESAppli_ElementResults_DataLayerFlag_13(void* h, int i) { return Guard(0, [&] { return R(h).DataLayerFlag(i); }); }
OCX int IGESAppli_ElementResults_NbResultDataLocs_14(void* h, int i) { return Guard(0, [&] { return R(h).NbResultDataLocs(i); }); }
OCX int IGESAppli_ElementResults_ResultDataLoc_15(void* h, int e, int l) { return Guard(0, [&] { return R(h).ResultDataLoc(e, l); }); }
OCX int IGESAppli_ElementResults_NbResults_16(void* h, int i) { return Guard(0, [&] { return R(h).NbResults(i); }); }
OCX double IGESAppli_ElementResults_ResultData_17(void* h, int e, int n) { return Guard(0.0, [&] { return R(h).ResultData(e, n); }); }
OCX int IGESAppli_ElementResults_ResultRank_18(void* h, int e, int v, int y, int l) { return Guard(0, [&] { return R(h).ResultRank(e, v, y, l); }); }
OCX double IGESAppli_ElementResults_ResultData_19(void* h, int e, int v, int y, int l) { return Guard(0.0, [&] { return R(h).ResultData(e, v, y, l); }); }
OCX void* IGESAppli_ElementResults_ResultList_20(void* h, int e) { return TRANS(R(h).ResultList(e)); }
