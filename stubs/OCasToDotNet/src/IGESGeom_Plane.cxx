// Replacement for OCasToDotNet: IGESGeom.Plane, made as the unbounded plane A.X + B.Y + C.Z = D.
#include "OCasToDotNet.hxx"
#include <IGESGeom_Plane.hxx>

OCX void* IGESGeom_Plane_Create_0(double A, double B, double C, double D)
{
  return Guard<void*>(nullptr, [&] {
    Handle(IGESGeom_Plane) p = new IGESGeom_Plane();
    p->Init(A, B, C, D, Handle(IGESData_IGESEntity)(), gp_XYZ(0, 0, 0), 0);
    return OcxTransient(p); });
}
