/*
 * Wraps an existing native pointer through TopologicalRepresentationItem, with nothing more.
 */
namespace StepShape
{
    using System;

    [OpenCascade.ClassId(2502)]
    public class Loop : StepShape.TopologicalRepresentationItem
    {
        internal Loop(IntPtr h) : base(h) { }
    }
}
