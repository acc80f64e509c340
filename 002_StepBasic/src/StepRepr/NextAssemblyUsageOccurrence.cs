/*
 * Wraps an existing native pointer through the AssemblyComponentUsage base; code outside this
 * assembly cannot construct it.
 */
namespace StepRepr
{
    using System;

    [OpenCascade.ClassId(2381)]
    public class NextAssemblyUsageOccurrence : StepRepr.AssemblyComponentUsage
    {
        internal NextAssemblyUsageOccurrence(IntPtr h) : base(h) { }
    }
}
