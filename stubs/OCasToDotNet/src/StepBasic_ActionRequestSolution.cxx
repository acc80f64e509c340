// Replacement for OCasToDotNet: StepBasic.ActionRequestSolution, the method that answers a request.
#include "StepOcx.hxx"
#include <StepBasic_ActionMethod.hxx>
#include <StepBasic_ActionRequestSolution.hxx>
#include <StepBasic_VersionedActionRequest.hxx>
#define C StepBasic_ActionRequestSolution

X_NEW(C, 0)
OCX void StepBasic_ActionRequestSolution_Init_1(void* h, void* m, void* r)
{ Guard([&] { H<C>(h)->Init(Opt<StepBasic_ActionMethod>(m), Opt<StepBasic_VersionedActionRequest>(r)); }); }
X_GETH(C, Method, 2)
X_SETH(StepBasic_ActionMethod, C, SetMethod, 3)
X_GETH(C, Request, 4)
X_SETH(StepBasic_VersionedActionRequest, C, SetRequest, 5)
