/*
 * Shape subtype holding a native pointer; no public constructor is offered.
 */
namespace TopoDS
{
    using System;

    [OpenCascade.ClassId(499)]
    public class Face : TopoDS.Shape
    {
        internal Face(IntPtr h) : base(h) { }
    }
}
