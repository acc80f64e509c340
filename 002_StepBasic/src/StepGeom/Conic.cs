/*
 * Wraps an existing native pointer through StepGeom.Curve; it adds no members.
 */
namespace StepGeom
{
    using System;

    [OpenCascade.ClassId(2281)]
    public class Conic : StepGeom.Curve
    {
        internal Conic(IntPtr h) : base(h) { }
    }
}
