/*
 * Native-pointer wrapper deriving from StepGeom.Surface; only this assembly can construct it.
 */
namespace StepGeom
{
    using System;

    [OpenCascade.ClassId(2270)]
    public class BSplineSurface : StepGeom.Surface
    {
        internal BSplineSurface(IntPtr h) : base(h) { }
    }
}
