// Replacement for OCasToDotNet: StepGeom.CartesianPoint.
#include "StepOcx.hxx"
#include <StepGeom_CartesianPoint.hxx>
#include <TColStd_HArray1OfReal.hxx>
#include <Standard_OutOfRange.hxx>
#define C StepGeom_CartesianPoint

X_NEW(C, 0)
OCX void StepGeom_CartesianPoint_Init_1(void* h, void* n) { Guard([&] { H<C>(h)->StepRepr_RepresentationItem::Init(Opt<TCollection_HAsciiString>(n)); }); }
// OCCT 7.6 keeps up to 3 coordinates but reads and writes its arrays as if always 3 (Value(1..3)), refusing
// a 2D point: the arrays are made and read here, and a count other than 2 or 3 is refused
static void Coords(const Handle(C)& p, const Handle(TCollection_HAsciiString)& n, const Handle(TColStd_HArray1OfReal)& a)
{
  const int l = Must(a)->Lower();
  if (a->Length() == 2) p->Init2D(n, a->Value(l), a->Value(l + 1));
  else if (a->Length() == 3) p->Init3D(n, a->Value(l), a->Value(l + 1), a->Value(l + 2));
  else throw Standard_OutOfRange("StepGeom_CartesianPoint : 2 or 3 coordinates");
}
static double Coord(const Handle(C)& p, int num)
{
  if (num < 1 || num > p->NbCoordinates()) throw Standard_OutOfRange("StepGeom_CartesianPoint : CoordinatesValue");
  return p->CoordinatesValue(num);
}
static Handle(TColStd_HArray1OfReal) Coords(const Handle(C)& p)
{
  Handle(TColStd_HArray1OfReal) a = new TColStd_HArray1OfReal(1, p->NbCoordinates());
  for (int i = 1; i <= a->Length(); i++) a->SetValue(i, p->CoordinatesValue(i));
  return a;
}
OCX void StepGeom_CartesianPoint_Init_2(void* h, void* n, void* c)
{ Guard([&] { Coords(H<C>(h), Opt<TCollection_HAsciiString>(n), Opt<TColStd_HArray1OfReal>(c)); }); }
OCX void StepGeom_CartesianPoint_Init2D_3(void* h, void* n, double X, double Y)
{ Guard([&] { H<C>(h)->Init2D(Opt<TCollection_HAsciiString>(n), X, Y); }); }
OCX void StepGeom_CartesianPoint_Init3D_4(void* h, void* n, double X, double Y, double Z)
{ Guard([&] { H<C>(h)->Init3D(Opt<TCollection_HAsciiString>(n), X, Y, Z); }); }
OCX void StepGeom_CartesianPoint_SetCoordinates_5(void* h, void* c) { Guard([&] { Coords(H<C>(h), H<C>(h)->Name(), Opt<TColStd_HArray1OfReal>(c)); }); }
OCX void* StepGeom_CartesianPoint_Coordinates_6(void* h) { return TRANS(Coords(H<C>(h))); }
OCX double StepGeom_CartesianPoint_CoordinatesValue_7(void* h, int num) { return Guard(0.0, [&] { return Coord(H<C>(h), num); }); }
X_GETV(int, C, NbCoordinates, 8)
