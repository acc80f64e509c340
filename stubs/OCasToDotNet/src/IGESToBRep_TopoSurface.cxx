// Replacement for OCasToDotNet: IGESToBRep.TopoSurface, IGES surfaces transferred into faces.
// An entity that is not there is refused (a null shape) before IGES's transfer messages are sent.
#include "StepOcx.hxx"
#include <IGESToBRep_TopoSurface.hxx>
#include <IGESData_IGESEntity.hxx>
#include <IGESToBRep.hxx>
#include <TopoDS_Shape.hxx>
#include <IGESGeom_RuledSurface.hxx>
#include <IGESGeom_SurfaceOfRevolution.hxx>
#include <IGESGeom_TabulatedCylinder.hxx>
#include <IGESGeom_OffsetSurface.hxx>
#include <IGESGeom_TrimmedSurface.hxx>
#include <IGESGeom_BoundedSurface.hxx>
#include <IGESGeom_Plane.hxx>
#include <IGESBasic_SingleParent.hxx>
#include <gp_Trsf2d.hxx>

static IGESToBRep_TopoSurface& T(void* h) { return Obj<IGESToBRep_TopoSurface>(h); }
static void* Make(IGESToBRep_TopoSurface* t) { return New(t, "IGESToBRep.TopoSurface"); }
OCX void* IGESToBRep_TopoSurface_Create_0() { IGESToBRep::Init(); return Guard<void*>(nullptr, [] { return Make(new IGESToBRep_TopoSurface()); }); }
OCX void* IGESToBRep_TopoSurface_Create_1(void* CS)
{ IGESToBRep::Init(); return Guard<void*>(nullptr, [&] { return Make(new IGESToBRep_TopoSurface(Obj<IGESToBRep_CurveAndSurface>(CS))); }); }
OCX void* IGESToBRep_TopoSurface_Create_2(double eps, double epsGeom, double epsCoeff, int mode, int approx, int opt)
{
  IGESToBRep::Init();
  return Make(new IGESToBRep_TopoSurface(eps, epsGeom, epsCoeff, mode != 0, approx != 0, opt != 0));
}
OCX void* IGESToBRep_TopoSurface_TransferTopoSurface_3(void* h, void* start)
{ return SHAPE(T(h).TransferTopoSurface(H<IGESData_IGESEntity>(start))); }
#define X_TRANSFER(M, E, N) OCX void* X_NAME(IGESToBRep_TopoSurface, M, N)(void* h, void* start) { return SHAPE(T(h).M(H<E>(start))); }
X_TRANSFER(TransferTopoBasicSurface, IGESData_IGESEntity, 4)
X_TRANSFER(TransferRuledSurface, IGESGeom_RuledSurface, 5)
X_TRANSFER(TransferSurfaceOfRevolution, IGESGeom_SurfaceOfRevolution, 6)
X_TRANSFER(TransferTabulatedCylinder, IGESGeom_TabulatedCylinder, 7)
X_TRANSFER(TransferOffsetSurface, IGESGeom_OffsetSurface, 8)
X_TRANSFER(TransferTrimmedSurface, IGESGeom_TrimmedSurface, 9)
X_TRANSFER(TransferBoundedSurface, IGESGeom_BoundedSurface, 10)
X_TRANSFER(TransferPlane, IGESGeom_Plane, 11)
X_TRANSFER(TransferPerforate, IGESBasic_SingleParent, 13)
OCX void* IGESToBRep_TopoSurface_ParamSurface_15(void* h, void* start, void* trans, double* uFact)
{ return SHAPE(T(h).ParamSurface(H<IGESData_IGESEntity>(start), Obj<gp_Trsf2d>(trans), *uFact)); }
