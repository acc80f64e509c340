// Replacement for OCasToDotNet: TCollection.AVLBaseNode. OCCT 7.6 no longer has TCollection's
// AVL trees; the node is written from its names: a node of a balanced tree, which counts how many
// times its item was added (one when it is made).
#include "OCasToDotNet.hxx"

class TCollection_AVLBaseNode : public Standard_Transient
{
public:
  Handle(TCollection_AVLBaseNode) Left, Right;
  Standard_Integer Balance = 0;
  Standard_Integer Count = 1;
  DEFINE_STANDARD_RTTI_INLINE(TCollection_AVLBaseNode, Standard_Transient)
};

OCX int TCollection_AVLBaseNode_Count_7(void* h) { return Guard(0, [&] { return H<TCollection_AVLBaseNode>(h)->Count; }); }
