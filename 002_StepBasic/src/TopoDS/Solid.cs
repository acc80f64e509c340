/*
 * Shape subtype; its only constructor is internal and adopts a native pointer.
 */
namespace TopoDS
{
    using System;

    [OpenCascade.ClassId(504)]
    public class Solid : TopoDS.Shape
    {
        internal Solid(IntPtr h) : base(h) { }
    }
}
