/*
 * Revolution subtype wrapping a native pointer, created internally from a handle.
 */
namespace BRepPrim
{
    using System;

    [OpenCascade.ClassId(2746)]
    public class Cylinder : BRepPrim.Revolution
    {
        internal Cylinder(IntPtr h) : base(h) { }
    }
}
