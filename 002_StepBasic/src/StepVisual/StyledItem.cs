/*
 * Wraps an existing native pointer through RepresentationItem; code outside this assembly cannot
 * construct it.
 */
namespace StepVisual
{
    using System;

    [OpenCascade.ClassId(2711)]
    public class StyledItem : StepRepr.RepresentationItem
    {
        internal StyledItem(IntPtr h) : base(h) { }
    }
}
