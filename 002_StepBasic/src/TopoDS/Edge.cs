/*
 * Shape subtype wrapping a native pointer; created only through its internal constructor.
 */
namespace TopoDS
{
    using System;

    [OpenCascade.ClassId(498)]
    public class Edge : TopoDS.Shape
    {
        internal Edge(IntPtr h) : base(h) { }
    }
}
