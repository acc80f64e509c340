// Replacement for OCasToDotNet: StepSelect.ModelModifier, a modifier of a STEP model. OCCT 7.6 keeps the class
// deferred (Performing and Label are left to its kinds) and its wrapper makes one plainly: made here, it modifies nothing.
#include "StepOcx.hxx"
#include <StepSelect_ModelModifier.hxx>
#include <TCollection_AsciiString.hxx>

namespace
{
  class ModelModifier : public StepSelect_ModelModifier
  {
  public:
    ModelModifier(bool maychangegraph) : StepSelect_ModelModifier(maychangegraph) {}
    void Performing(IFSelect_ContextModif&, const Handle(StepData_StepModel)&, Interface_CopyTool&) const override {}
    TCollection_AsciiString Label() const override { return "STEP model modifier"; }
  };
}

OCX void* StepSelect_ModelModifier_Create_0(int maychangegraph) { return TRANS(new ModelModifier(maychangegraph != 0)); }
