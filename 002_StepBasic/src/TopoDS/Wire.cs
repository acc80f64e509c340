/*
 * Shape subtype wrapping a native pointer; no public constructor exists.
 */
namespace TopoDS
{
    using System;

    [OpenCascade.ClassId(515)]
    public class Wire : TopoDS.Shape
    {
        internal Wire(IntPtr h) : base(h) { }
    }
}
