/*
 * Wraps an existing native pointer through the BSplineSurface base; it has no other members.
 */
namespace StepGeom
{
    using System;

    [OpenCascade.ClassId(2271)]
    public class BSplineSurfaceWithKnots : StepGeom.BSplineSurface
    {
        internal BSplineSurfaceWithKnots(IntPtr h) : base(h) { }
    }
}
