/*
 * Revolution subtype wrapping a native pointer, created internally from a handle.
 */
namespace BRepPrim
{
    using System;

    [OpenCascade.ClassId(2749)]
    public class Sphere : BRepPrim.Revolution
    {
        internal Sphere(IntPtr h) : base(h) { }
    }
}
