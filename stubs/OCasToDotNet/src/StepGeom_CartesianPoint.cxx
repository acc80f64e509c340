// Replacement for OCasToDotNet: StepGeom.CartesianPoint (job B7).
#include "StepOcx.hxx"
#include <StepGeom_CartesianPoint.hxx>
#include <TColStd_HArray1OfReal.hxx>
#include <Standard_OutOfRange.hxx>
#define C StepGeom_CartesianPoint

X_NEW(C, 0)
OCX void StepGeom_CartesianPoint_Init_1(void* h, void* n) { Guard([&] { H<C>(h)->StepRepr_RepresentationItem::Init(Opt<TCollection_HAsciiString>(n)); }); }
// OCCT 7.6 keeps 3 coordinates and reads Value(1..3) of the array given: a 2D point (or an array not from 1)
// is set here through Init2D / Init3D; another count is refused
static void Coords(const Handle(C)& p, const Handle(TCollection_HAsciiString)& n, const Handle(TColStd_HArray1OfReal)& a)
{
  const int l = Must(a)->Lower();
  if (a->Length() == 2) p->Init2D(n, a->Value(l), a->Value(l + 1));
  else if (a->Length() == 3) p->Init3D(n, a->Value(l), a->Value(l + 1), a->Value(l + 2));
  else throw Standard_OutOfRange("StepGeom_CartesianPoint : 2 or 3 coordinates");
}
OCX void StepGeom_CartesianPoint_Init_2(void* h, void* n, void* c)
{ Guard([&] { Coords(H<C>(h), Opt<TCollection_HAsciiString>(n), Opt<TColStd_HArray1OfReal>(c)); }); }
OCX void StepGeom_CartesianPoint_Init2D_3(void* h, void* n, double X, double Y)
{ Guard([&] { H<C>(h)->Init2D(Opt<TCollection_HAsciiString>(n), X, Y); }); }
OCX void StepGeom_CartesianPoint_Init3D_4(void* h, void* n, double X, double Y, double Z)
{ Guard([&] { H<C>(h)->Init3D(Opt<TCollection_HAsciiString>(n), X, Y, Z); }); }
OCX void StepGeom_CartesianPoint_SetCoordinates_5(void* h, void* c) { Guard([&] { Coords(H<C>(h), H<C>(h)->Name(), Opt<TColStd_HArray1OfReal>(c)); }); }
X_GETH(C, Coordinates, 6)
// through the array, so that a number out of its range is refused (Standard_OutOfRange)
OCX double StepGeom_CartesianPoint_CoordinatesValue_7(void* h, int num) { return Guard(0.0, [&] { return H<C>(h)->Coordinates()->Value(num); }); }
X_GETV(int, C, NbCoordinates, 8)
