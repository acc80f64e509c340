/*
 * Wraps an existing native pointer through the OpenCascade.Handle base, with nothing more.
 */
namespace StepFEA
{
    using System;

    [OpenCascade.ClassId(2166)]
    public class Array1OfDegreeOfFreedom : OpenCascade.Handle
    {
        internal Array1OfDegreeOfFreedom(IntPtr h) : base(h) { }
    }
}
