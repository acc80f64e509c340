/*
 * Wraps a native Prism pointer, created internally from an existing handle.
 */
namespace BRepSweep
{
    using System;

    [OpenCascade.ClassId(2755)]
    public class Prism : OpenCascade.Handle
    {
        internal Prism(IntPtr h) : base(h) { }
    }
}
