/*
 * Native-pointer wrapper that Edge, Face, Shell, Solid, Vertex and Wire derive from.
 */
namespace TopoDS
{
    using System;

    [OpenCascade.ClassId(502)]
    public class Shape : OpenCascade.Handle
    {
        internal Shape(IntPtr h) : base(h) { }
    }
}
