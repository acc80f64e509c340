/*
 * Wraps an existing native pointer through StepRepr.RepresentationItem; code outside this assembly
 * cannot construct it.
 */
namespace StepShape
{
    using System;

    [OpenCascade.ClassId(2544)]
    public class TopologicalRepresentationItem : StepRepr.RepresentationItem
    {
        internal TopologicalRepresentationItem(IntPtr h) : base(h) { }
    }
}
