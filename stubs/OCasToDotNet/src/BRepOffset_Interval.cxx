// Replacement for OCasToDotNet: BRepOffset.Interval.
#include "OCasToDotNet.hxx"
#include <BRepOffset_Interval.hxx>

static BRepOffset_Interval& I(void* h) { return Obj<BRepOffset_Interval>(h); }

OCX void* BRepOffset_Interval_Create_0() { return New(new BRepOffset_Interval(), "BRepOffset.Interval"); }
OCX void* BRepOffset_Interval_Create_1(double U1, double U2, int Type)
{ return New(new BRepOffset_Interval(U1, U2, (ChFiDS_TypeOfConcavity)Type), "BRepOffset.Interval"); }
OCX void BRepOffset_Interval_First_2(void* h, double U) { Guard([&] { I(h).First(U); }); }
OCX void BRepOffset_Interval_Last_3(void* h, double U) { Guard([&] { I(h).Last(U); }); }
OCX void BRepOffset_Interval_Type_4(void* h, int T) { Guard([&] { I(h).Type((ChFiDS_TypeOfConcavity)T); }); }
OCX double BRepOffset_Interval_First_5(void* h) { return Guard(0.0, [&] { return I(h).First(); }); }
OCX double BRepOffset_Interval_Last_6(void* h) { return Guard(0.0, [&] { return I(h).Last(); }); }
OCX int BRepOffset_Interval_Type_7(void* h) { return Guard(0, [&] { return (int)I(h).Type(); }); }
