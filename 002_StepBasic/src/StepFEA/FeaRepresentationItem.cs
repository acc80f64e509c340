/*
 * Wraps an existing native pointer through the RepresentationItem base; it has no other members.
 */
namespace StepFEA
{
    using System;

    [OpenCascade.ClassId(2209)]
    public class FeaRepresentationItem : StepRepr.RepresentationItem
    {
        internal FeaRepresentationItem(IntPtr h) : base(h) { }
    }
}
