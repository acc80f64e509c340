// Replacement for OCasToDotNet: StepElement.SurfaceElementPurpose, the select of an element's purpose.
#include "StepOcx.hxx"
#include <StepElement_SurfaceElementPurpose.hxx>
#include <StepData_SelectMember.hxx>
#define C StepElement_SurfaceElementPurpose

// the member's own class has no wrapper: it is handed out as the StepData.SelectMember the wrapper declares
static void* Member(const Handle(StepData_SelectMember)& m) { void* p = OcxTransient(m); return p == nullptr ? nullptr : OcxRegister(p, "StepData.SelectMember"); }

X_SELECT(C, "StepElement.SurfaceElementPurpose")
OCX int StepElement_SurfaceElementPurpose_CaseMem_2(void* h, void* ent) { return Guard(0, [&] { return Obj<C>(h).CaseMem(Opt<StepData_SelectMember>(ent)); }); }
OCX void* StepElement_SurfaceElementPurpose_NewMember_3(void* h) { return Guard<void*>(nullptr, [&] { return Member(Obj<C>(h).NewMember()); }); }
// the setters set the member the select holds; OCCT sets nothing while it holds none
OCX void StepElement_SurfaceElementPurpose_SetEnumeratedSurfaceElementPurpose_4(void* h, int v)
{ Guard([&] { Obj<C>(h).SetEnumeratedSurfaceElementPurpose((StepElement_EnumeratedSurfaceElementPurpose)v); }); }
OCX int StepElement_SurfaceElementPurpose_EnumeratedSurfaceElementPurpose_5(void* h) { return Guard(0, [&] { return (int)Obj<C>(h).EnumeratedSurfaceElementPurpose(); }); }
OCX void StepElement_SurfaceElementPurpose_SetApplicationDefinedElementPurpose_6(void* h, void* v)
{ Guard([&] { Obj<C>(h).SetApplicationDefinedElementPurpose(Opt<TCollection_HAsciiString>(v)); }); }
X_SGETH(C, ApplicationDefinedElementPurpose, 7)
