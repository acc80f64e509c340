/*
 * Native-pointer wrapper deriving from TopologicalRepresentationItem; it has no other members.
 */
namespace StepShape
{
    using System;

    [OpenCascade.ClassId(2511)]
    public class OrientedEdge : StepShape.TopologicalRepresentationItem
    {
        internal OrientedEdge(IntPtr h) : base(h) { }
    }
}
