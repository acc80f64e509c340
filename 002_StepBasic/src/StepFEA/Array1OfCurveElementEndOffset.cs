/*
 * Wraps an existing native pointer through OpenCascade.Handle; it adds no members.
 */
namespace StepFEA
{
    using System;

    [OpenCascade.ClassId(2160)]
    public class Array1OfCurveElementEndOffset : OpenCascade.Handle
    {
        internal Array1OfCurveElementEndOffset(IntPtr h) : base(h) { }
    }
}
