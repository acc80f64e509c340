// Replacement for OCasToDotNet: StepElement.CurveElementFreedom, the select of a curve element's degree of freedom.
#include "StepOcx.hxx"
#include <StepElement_CurveElementFreedom.hxx>
#include <StepData_SelectMember.hxx>
#define C StepElement_CurveElementFreedom

// the member's own class has no wrapper: it is handed out as the StepData.SelectMember the wrapper declares
static void* Member(const Handle(StepData_SelectMember)& m) { void* p = OcxTransient(m); return p == nullptr ? nullptr : OcxRegister(p, "StepData.SelectMember"); }

X_SELECT(C, "StepElement.CurveElementFreedom")
OCX int StepElement_CurveElementFreedom_CaseMem_2(void* h, void* ent) { return Guard(0, [&] { return Obj<C>(h).CaseMem(Opt<StepData_SelectMember>(ent)); }); }
OCX void* StepElement_CurveElementFreedom_NewMember_3(void* h) { return Guard<void*>(nullptr, [&] { return Member(Obj<C>(h).NewMember()); }); }
// the setters set the member the select holds; OCCT sets nothing while it holds none
OCX void StepElement_CurveElementFreedom_SetEnumeratedCurveElementFreedom_4(void* h, int v)
{ Guard([&] { Obj<C>(h).SetEnumeratedCurveElementFreedom((StepElement_EnumeratedCurveElementFreedom)v); }); }
OCX int StepElement_CurveElementFreedom_EnumeratedCurveElementFreedom_5(void* h) { return Guard(0, [&] { return (int)Obj<C>(h).EnumeratedCurveElementFreedom(); }); }
OCX void StepElement_CurveElementFreedom_SetApplicationDefinedDegreeOfFreedom_6(void* h, void* v)
{ Guard([&] { Obj<C>(h).SetApplicationDefinedDegreeOfFreedom(Opt<TCollection_HAsciiString>(v)); }); }
X_SGETH(C, ApplicationDefinedDegreeOfFreedom, 7)
