// Replacement for OCasToDotNet: STEPSelections.Counter, the faces, shells, solids, edges and wires found under
// an entity of a graph, as instances and as sources.
#include "StepOcx.hxx"
#include <STEPSelections_Counter.hxx>
#include <Interface_Graph.hxx>

static STEPSelections_Counter& K(void* h) { return Obj<STEPSelections_Counter>(h); }
#define NB(M, N) OCX int STEPSelections_Counter_##M##_##N(void* h) { return Guard(0, [&] { return K(h).M(); }); }

OCX void* STEPSelections_Counter_Create_0() { return New(new STEPSelections_Counter(), "STEPSelections.Counter"); }
OCX void STEPSelections_Counter_Count_1(void* h, void* graph, void* start)
{ Guard([&] { K(h).Count(Obj<Interface_Graph>(graph), Opt<Standard_Transient>(start)); }); }
OCX void STEPSelections_Counter_Clear_2(void* h) { Guard([&] { K(h).Clear(); }); }
NB(NbInstancesOfFaces, 3)
NB(NbInstancesOfShells, 6)
NB(NbInstancesOfSolids, 7)
NB(NbInstancesOfEdges, 8)
NB(NbInstancesOfWires, 9)
NB(NbSourceFaces, 10)
NB(NbSourceShells, 11)
NB(NbSourceSolids, 12)
NB(NbSourceEdges, 13)
NB(NbSourceWires, 14)
