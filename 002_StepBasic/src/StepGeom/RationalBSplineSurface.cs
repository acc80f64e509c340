/*
 * Native-pointer wrapper over BSplineSurface, with an internal constructor only.
 */
namespace StepGeom
{
    using System;

    [OpenCascade.ClassId(2321)]
    public class RationalBSplineSurface : StepGeom.BSplineSurface
    {
        internal RationalBSplineSurface(IntPtr h) : base(h) { }
    }
}
