/*
 * Wraps an existing native pointer through OpenCascade.Handle; it adds no members.
 */
namespace StepElement
{
    using System;

    [OpenCascade.ClassId(2105)]
    public class Array2OfSurfaceElementPurpose : OpenCascade.Handle
    {
        internal Array2OfSurfaceElementPurpose(IntPtr h) : base(h) { }
    }
}
