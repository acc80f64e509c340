/*
 * Wraps an existing native pointer through TopologicalRepresentationItem; only this assembly
 * constructs it.
 */
namespace StepShape
{
    using System;

    [OpenCascade.ClassId(2515)]
    public class Path : StepShape.TopologicalRepresentationItem
    {
        internal Path(IntPtr h) : base(h) { }
    }
}
