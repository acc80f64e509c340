/*
 * Wraps an existing native pointer through BSplineSurface; it has no other members.
 */
namespace StepGeom
{
    using System;

    [OpenCascade.ClassId(2318)]
    public class QuasiUniformSurface : StepGeom.BSplineSurface
    {
        internal QuasiUniformSurface(IntPtr h) : base(h) { }
    }
}
