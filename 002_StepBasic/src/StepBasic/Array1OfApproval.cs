/*
 * Derives straight from OpenCascade.Handle; class id 1860 resolves to this wrapper.
 */
namespace StepBasic
{
    using System;

    [OpenCascade.ClassId(1860)]
    public class Array1OfApproval : OpenCascade.Handle
    {
        internal Array1OfApproval(IntPtr h) : base(h) { }
    }
}
