/*
 * Two-dimensional Geometry subtype, created internally from an existing native handle.
 */
namespace Geom2d
{
    using System;

    [OpenCascade.ClassId(57)]
    public class Curve : Geom2d.Geometry
    {
        internal Curve(IntPtr h) : base(h) { }
    }
}
