// Replacement for OCasToDotNet: StepElement.ElementAspect, the select of an element's volume, face or edge.
#include "StepOcx.hxx"
#include <StepElement_ElementAspect.hxx>
#include <StepData_SelectMember.hxx>
#define C StepElement_ElementAspect
// an int (an enum or a number) set into / read from the member; OCCT sets nothing while the select holds no member
#define X_ASPECT(T, M, N1, N2) \
  OCX void X_NAME(C, Set##M, N1)(void* h, int v) { Guard([&] { Obj<C>(h).Set##M((T)v); }); } \
  OCX int X_NAME(C, M, N2)(void* h) { return Guard(0, [&] { return (int)Obj<C>(h).M(); }); }

// the member's own class has no wrapper: it is handed out as the StepData.SelectMember the wrapper declares
static void* Member(const Handle(StepData_SelectMember)& m) { void* p = OcxTransient(m); return p == nullptr ? nullptr : OcxRegister(p, "StepData.SelectMember"); }

X_SELECT(C, "StepElement.ElementAspect")
OCX int StepElement_ElementAspect_CaseMem_2(void* h, void* ent) { return Guard(0, [&] { return Obj<C>(h).CaseMem(Opt<StepData_SelectMember>(ent)); }); }
OCX void* StepElement_ElementAspect_NewMember_3(void* h) { return Guard<void*>(nullptr, [&] { return Member(Obj<C>(h).NewMember()); }); }
X_ASPECT(StepElement_ElementVolume, ElementVolume, 4, 5)
X_ASPECT(int, Volume3dFace, 6, 7)
X_ASPECT(int, Volume2dFace, 8, 9)
X_ASPECT(int, Volume3dEdge, 10, 11)
X_ASPECT(int, Volume2dEdge, 12, 13)
X_ASPECT(int, Surface3dFace, 14, 15)
X_ASPECT(int, Surface2dFace, 16, 17)
X_ASPECT(int, Surface3dEdge, 18, 19)
X_ASPECT(int, Surface2dEdge, 20, 21)
X_ASPECT(StepElement_CurveEdge, CurveEdge, 22, 23)
