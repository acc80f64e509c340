/*
 * Geometry subtype wrapping a native pointer, created internally from a handle.
 */
namespace Geom
{
    using System;

    [OpenCascade.ClassId(25)]
    public class Curve : Geom.Geometry
    {
        internal Curve(IntPtr h) : base(h) { }
    }
}
