/*
 * Surface subtype wrapping a native pointer, created internally from a handle.
 */
namespace Geom
{
    using System;

    [OpenCascade.ClassId(26)]
    public class CylindricalSurface : Geom.Surface
    {
        internal CylindricalSurface(IntPtr h) : base(h) { }
    }
}
