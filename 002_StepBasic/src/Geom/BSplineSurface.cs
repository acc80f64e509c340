/*
 * BoundedSurface subtype wrapping a native pointer, created internally from a handle.
 */
namespace Geom
{
    using System;

    [OpenCascade.ClassId(20)]
    public class BSplineSurface : Geom.BoundedSurface
    {
        internal BSplineSurface(IntPtr h) : base(h) { }
    }
}
