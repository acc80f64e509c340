/*
 * Shape subtype holding a native pointer; only this assembly can create it.
 */
namespace TopoDS
{
    using System;

    [OpenCascade.ClassId(514)]
    public class Vertex : TopoDS.Shape
    {
        internal Vertex(IntPtr h) : base(h) { }
    }
}
