// Replacement for OCasToDotNet: TopTools.ShapeSet.
#include "StepOcx.hxx"
#include <TopTools_ShapeSet.hxx>
#include <TCollection_AsciiString.hxx>
#include <Message_ProgressIndicator.hxx>
#include <map>
#include <mutex>

static TopTools_ShapeSet& S(void* h) { return Obj<TopTools_ShapeSet>(h); }

// OCCT 7.6 takes the progress indicator per call rather than keeping it in the set: the set's is kept here
static std::mutex theLock;
static std::map<void*, Handle(Message_ProgressIndicator)> theProgress;

OCX void* TopTools_ShapeSet_Create_0() { return New(new TopTools_ShapeSet(), "TopTools.ShapeSet"); }
OCX void TopTools_ShapeSet_SetFormatNb_2(void* h, int Nb) { Guard([&] { S(h).SetFormatNb(Nb); }); }
OCX int TopTools_ShapeSet_FormatNb_3(void* h) { return Guard(0, [&] { return S(h).FormatNb(); }); }
OCX void TopTools_ShapeSet_Clear_4(void* h) { Guard([&] { S(h).Clear(); }); }
OCX int TopTools_ShapeSet_Add_5(void* h, void* s) { return Guard(0, [&] { return S(h).Add(Obj<TopoDS_Shape>(s)); }); }
OCX void* TopTools_ShapeSet_Shape_6(void* h, int I) { return SHAPE(S(h).Shape(I)); }
OCX int TopTools_ShapeSet_Index_7(void* h, void* s) { return Guard(0, [&] { return S(h).Index(Obj<TopoDS_Shape>(s)); }); }
OCX void TopTools_ShapeSet_AddGeometry_19(void* h, void* s) { Guard([&] { S(h).AddGeometry(Obj<TopoDS_Shape>(s)); }); }
OCX void TopTools_ShapeSet_AddShapes_26(void* h, void* S1, void* S2) { Guard([&] { S(h).AddShapes(Obj<TopoDS_Shape>(S1), Obj<TopoDS_Shape>(S2)); }); }
OCX void TopTools_ShapeSet_Check_27(void* h, int T, void* s) { Guard([&] { S(h).Check((TopAbs_ShapeEnum)T, Obj<TopoDS_Shape>(s)); }); }
OCX int TopTools_ShapeSet_NbShapes_28(void* h) { return Guard(0, [&] { return S(h).NbShapes(); }); }
// Delete was the body of the destructor: what the set holds is released, the set stays usable
OCX void TopTools_ShapeSet_Delete_1(void* h)
{
  Guard([&] {
    S(h).Clear();
    std::lock_guard<std::mutex> lock(theLock);
    theProgress.erase(h); });
}
OCX void* TopTools_ShapeSet_Locations_8(void* h) { return Guard<void*>(nullptr, [&] { return New(&S(h).ChangeLocations(), "TopTools.LocationSet"); }); }
OCX void* TopTools_ShapeSet_ChangeLocations_9(void* h) { return Guard<void*>(nullptr, [&] { return New(&S(h).ChangeLocations(), "TopTools.LocationSet"); }); }
OCX void TopTools_ShapeSet_DumpExtent_11(void* h, void* s) { Guard([&] { S(h).DumpExtent(Obj<TCollection_AsciiString>(s)); }); }
OCX void TopTools_ShapeSet_SetProgress_29(void* h, void* PR)
{
  Guard([&] {
    Handle(Message_ProgressIndicator) p = Opt<Message_ProgressIndicator>(PR);
    S(h);
    std::lock_guard<std::mutex> lock(theLock);
    theProgress[h] = p; });
}
OCX void* TopTools_ShapeSet_GetProgress_30(void* h)
{
  return Guard<void*>(nullptr, [&] {
    S(h);
    std::lock_guard<std::mutex> lock(theLock);
    auto it = theProgress.find(h);
    return it == theProgress.end() ? nullptr : OcxTransient(it->second); });
}
