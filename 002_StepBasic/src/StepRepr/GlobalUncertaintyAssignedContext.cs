/*
 * Wraps an existing native pointer through the RepresentationContext base; only this assembly can
 * create instances.
 */
namespace StepRepr
{
    using System;

    [OpenCascade.ClassId(2372)]
    public class GlobalUncertaintyAssignedContext : StepRepr.RepresentationContext
    {
        internal GlobalUncertaintyAssignedContext(IntPtr h) : base(h) { }
    }
}
