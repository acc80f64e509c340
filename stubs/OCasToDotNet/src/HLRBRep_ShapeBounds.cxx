// Replacement for OCasToDotNet: HLRBRep.ShapeBounds.
#include "OCasToDotNet.hxx"
#include <HLRBRep_ShapeBounds.hxx>
#include <HLRTopoBRep_OutLiner.hxx>

static HLRBRep_ShapeBounds& B(void* h) { return Obj<HLRBRep_ShapeBounds>(h); }

// OCCT leaves a default-made ShapeBounds unset; here it bounds no vertex, edge or face, from 1.
OCX void* HLRBRep_ShapeBounds_Create_0()
{ return New(new HLRBRep_ShapeBounds(Handle(HLRTopoBRep_OutLiner)(), nullptr, 0, 1, 0, 1, 0, 1, 0), "HLRBRep.ShapeBounds"); }
OCX void HLRBRep_ShapeBounds_Translate_3(void* h, int NV, int NE, int NF) { Guard([&] { B(h).Translate(NV, NE, NF); }); }
OCX void HLRBRep_ShapeBounds_ShapeData_6(void* h, void* SD) { Guard([&] { B(h).ShapeData(H<Standard_Transient>(SD)); }); }
OCX void* HLRBRep_ShapeBounds_ShapeData_7(void* h) { return Guard<void*>(nullptr, [&] { return OcxTransient(B(h).ShapeData()); }); }
OCX void HLRBRep_ShapeBounds_NbOfIso_8(void* h, int nbIso) { Guard([&] { B(h).NbOfIso(nbIso); }); }
OCX int HLRBRep_ShapeBounds_NbOfIso_9(void* h) { return Guard(0, [&] { return B(h).NbOfIso(); }); }
OCX void HLRBRep_ShapeBounds_Sizes_10(void* h, int* NV, int* NE, int* NF) { Guard([&] { B(h).Sizes(*NV, *NE, *NF); }); }
OCX void HLRBRep_ShapeBounds_Bounds_11(void* h, int* V1, int* V2, int* E1, int* E2, int* F1, int* F2)
{ Guard([&] { B(h).Bounds(*V1, *V2, *E1, *E2, *F1, *F2); }); }
