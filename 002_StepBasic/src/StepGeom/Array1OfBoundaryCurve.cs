/*
 * Wraps an existing native pointer through OpenCascade.Handle, with nothing more.
 */
namespace StepGeom
{
    using System;

    [OpenCascade.ClassId(2246)]
    public class Array1OfBoundaryCurve : OpenCascade.Handle
    {
        internal Array1OfBoundaryCurve(IntPtr h) : base(h) { }
    }
}
