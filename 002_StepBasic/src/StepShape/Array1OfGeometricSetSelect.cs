/*
 * Wraps an existing native pointer through OpenCascade.Handle; it adds no members.
 */
namespace StepShape
{
    using System;

    [OpenCascade.ClassId(2443)]
    public class Array1OfGeometricSetSelect : OpenCascade.Handle
    {
        internal Array1OfGeometricSetSelect(IntPtr h) : base(h) { }
    }
}
