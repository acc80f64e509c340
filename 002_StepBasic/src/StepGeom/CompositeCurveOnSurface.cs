/*
 * Native-pointer wrapper deriving from BoundedCurve, with an internal constructor only.
 */
namespace StepGeom
{
    using System;

    [OpenCascade.ClassId(2279)]
    public class CompositeCurveOnSurface : StepGeom.BoundedCurve
    {
        internal CompositeCurveOnSurface(IntPtr h) : base(h) { }
    }
}
