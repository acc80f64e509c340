/*
 * Wraps a native Wedge pointer, created internally from an existing handle.
 */
namespace BRepPrim
{
    using System;

    [OpenCascade.ClassId(2751)]
    public class Wedge : OpenCascade.Handle
    {
        internal Wedge(IntPtr h) : base(h) { }
    }
}
