// Replacement for OCasToDotNet: StepGeom.TrimmingSelect, the select of a trimming point or parameter.
#include "StepOcx.hxx"
#include <StepGeom_TrimmingSelect.hxx>
#include <StepGeom_CartesianPoint.hxx>
#include <StepData_SelectMember.hxx>
#define C StepGeom_TrimmingSelect

X_SELECT(C, "StepGeom.TrimmingSelect")
// a StepGeom_TrimmingMember, which the wrappers have no class for: handed out as the StepData.SelectMember it is
OCX void* StepGeom_TrimmingSelect_NewMember_2(void* h)
{ return Guard<void*>(nullptr, [&] { return OcxRegister(OcxTransient(Obj<C>(h).NewMember()), "StepData.SelectMember"); }); }
OCX int StepGeom_TrimmingSelect_CaseMem_3(void* h, void* ent) { return Guard(0, [&] { return Obj<C>(h).CaseMem(Opt<StepData_SelectMember>(ent)); }); }
X_SGETH(C, CartesianPoint, 4)
OCX void StepGeom_TrimmingSelect_SetParameterValue_5(void* h, double v) { Guard([&] { Obj<C>(h).SetParameterValue(v); }); }
OCX double StepGeom_TrimmingSelect_ParameterValue_6(void* h) { return Guard(0.0, [&] { return Obj<C>(h).ParameterValue(); }); }
