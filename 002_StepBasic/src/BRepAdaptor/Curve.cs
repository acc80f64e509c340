/*
 * Wraps a native curve pointer, built internally from an existing handle.
 */
namespace BRepAdaptor
{
    using System;

    [OpenCascade.ClassId(824)]
    public class Curve : MMgt.TShared
    {
        internal Curve(IntPtr h) : base(h) { }
    }
}
