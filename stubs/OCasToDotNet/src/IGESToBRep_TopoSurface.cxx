// Replacement for OCasToDotNet: IGESToBRep.TopoSurface, IGES surfaces transferred into faces (job B12).
// An entity that is not there is refused (a null shape) before IGES's transfer messages are sent.
#include "StepOcx.hxx"
#include <IGESToBRep_TopoSurface.hxx>
#include <IGESData_IGESEntity.hxx>
#include <IGESToBRep.hxx>
#include <TopoDS_Shape.hxx>

static IGESToBRep_TopoSurface& T(void* h) { return Obj<IGESToBRep_TopoSurface>(h); }
OCX void* IGESToBRep_TopoSurface_Create_2(double eps, double epsGeom, double epsCoeff, int mode, int approx, int opt)
{
  IGESToBRep::Init();
  return New(new IGESToBRep_TopoSurface(eps, epsGeom, epsCoeff, mode != 0, approx != 0, opt != 0), "IGESToBRep.TopoSurface");
}
OCX void* IGESToBRep_TopoSurface_TransferTopoSurface_3(void* h, void* start)
{ return SHAPE(T(h).TransferTopoSurface(H<IGESData_IGESEntity>(start))); }
