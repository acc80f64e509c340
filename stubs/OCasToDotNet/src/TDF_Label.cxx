// Replacement for OCasToDotNet: TDF.Label, made as the root label of a fresh data framework (TDF_Data),
// which is kept alive with it.
#include "StepOcx.hxx"
#include <TDF_Data.hxx>
#include <TDF_Label.hxx>

OCX void* TDF_Label_Create_0()
{
  return Guard<void*>(nullptr, [&] {
    Handle(TDF_Data) data = new TDF_Data();
    OcxTransient(data); // held, as the label does not hold its data
    return New(new TDF_Label(data->Root()), "TDF.Label"); });
}
