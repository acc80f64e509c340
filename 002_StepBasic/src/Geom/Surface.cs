/*
 * Geometry subtype wrapping a native pointer, created internally from a handle.
 */
namespace Geom
{
    using System;

    [OpenCascade.ClassId(41)]
    public class Surface : Geom.Geometry
    {
        internal Surface(IntPtr h) : base(h) { }
    }
}
