/*
 * Surface subtype wrapping a native pointer, created internally from a handle.
 */
namespace Geom
{
    using System;

    [OpenCascade.ClassId(37)]
    public class Plane : Geom.Surface
    {
        internal Plane(IntPtr h) : base(h) { }
    }
}
