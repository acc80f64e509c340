/*
 * Wraps an existing native pointer through the FeaRepresentationItem base; code outside this
 * assembly cannot construct it.
 */
namespace StepFEA
{
    using System;

    [OpenCascade.ClassId(2228)]
    public class ParametricCurve3dElementCoordinateSystem : StepFEA.FeaRepresentationItem
    {
        internal ParametricCurve3dElementCoordinateSystem(IntPtr h) : base(h) { }
    }
}
