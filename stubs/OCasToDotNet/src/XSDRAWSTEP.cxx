// Replacement for OCasToDotNet: XSDRAWSTEP.Init. The Draw test harness is not part of Debian's
// OpenCASCADE libraries; what XSDRAWSTEP::Init does outside Draw is to record the STEP controller.
#include "StepOcx.hxx"
#include <STEPControl_Controller.hxx>

OCX void XSDRAWSTEP_Init_0() { Guard([&] { STEPControl_Controller::Init(); }); }
