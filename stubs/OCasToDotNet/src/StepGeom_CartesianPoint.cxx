// Replacement for OCasToDotNet: StepGeom.CartesianPoint (job B7).
#include "StepOcx.hxx"
#include <StepGeom_CartesianPoint.hxx>
#define C StepGeom_CartesianPoint

X_NEW(C, 0)
OCX void StepGeom_CartesianPoint_Init2D_3(void* h, void* n, double X, double Y)
{ Guard([&] { H<C>(h)->Init2D(Opt<TCollection_HAsciiString>(n), X, Y); }); }
OCX void StepGeom_CartesianPoint_Init3D_4(void* h, void* n, double X, double Y, double Z)
{ Guard([&] { H<C>(h)->Init3D(Opt<TCollection_HAsciiString>(n), X, Y, Z); }); }
// through the array, so that a number out of its range is refused (Standard_OutOfRange)
OCX double StepGeom_CartesianPoint_CoordinatesValue_7(void* h, int num) { return Guard(0.0, [&] { return H<C>(h)->Coordinates()->Value(num); }); }
X_GETV(int, C, NbCoordinates, 8)
