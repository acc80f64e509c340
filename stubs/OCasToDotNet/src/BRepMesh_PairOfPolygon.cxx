// Replacement for OCasToDotNet: BRepMesh.PairOfPolygon. OCCT 7.6 no longer has the class;
// it is written here from its name and callers: the first and the last polygon of an edge on the
// triangulations of its faces.
#include "OCasToDotNet.hxx"
#include <Poly_PolygonOnTriangulation.hxx>

namespace
{
  struct PairOfPolygon
  {
    Handle(Poly_PolygonOnTriangulation) First, Last;
  };
}

static PairOfPolygon& P(void* h) { return Obj<PairOfPolygon>(h); }

OCX void* BRepMesh_PairOfPolygon_Create_0() { return New(new PairOfPolygon(), "BRepMesh.PairOfPolygon"); }
OCX void BRepMesh_PairOfPolygon_Clear_1(void* h) { Guard([&] { P(h) = PairOfPolygon(); }); }
OCX void BRepMesh_PairOfPolygon_Prepend_2(void* h, void* Poly)
{
  Guard([&] {
    P(h).First = H<Poly_PolygonOnTriangulation>(Poly);
    if (P(h).Last.IsNull()) P(h).Last = P(h).First;
  });
}
OCX void BRepMesh_PairOfPolygon_Append_3(void* h, void* Poly)
{
  Guard([&] {
    P(h).Last = H<Poly_PolygonOnTriangulation>(Poly);
    if (P(h).First.IsNull()) P(h).First = P(h).Last;
  });
}
OCX void* BRepMesh_PairOfPolygon_First_4(void* h) { return Guard<void*>(nullptr, [&] { return OcxTransient(P(h).First); }); }
OCX void* BRepMesh_PairOfPolygon_Last_5(void* h) { return Guard<void*>(nullptr, [&] { return OcxTransient(P(h).Last); }); }
