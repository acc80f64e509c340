/*
 * Shape subtype wrapping a native pointer; built only from an existing pointer.
 */
namespace TopoDS
{
    using System;

    [OpenCascade.ClassId(503)]
    public class Shell : TopoDS.Shape
    {
        internal Shell(IntPtr h) : base(h) { }
    }
}
