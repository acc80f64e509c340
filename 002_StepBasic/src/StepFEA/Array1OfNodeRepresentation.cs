/*
 * Native-pointer wrapper based on OpenCascade.Handle, with an internal constructor only.
 */
namespace StepFEA
{
    using System;

    [OpenCascade.ClassId(2156)]
    public class Array1OfNodeRepresentation : OpenCascade.Handle
    {
        internal Array1OfNodeRepresentation(IntPtr h) : base(h) { }
    }
}
