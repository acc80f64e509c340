/*
 * Wraps a native Root pointer, created internally from an existing handle.
 */
namespace GC
{
    using System;

    [OpenCascade.ClassId(137)]
    public class Root : OpenCascade.Handle
    {
        internal Root(IntPtr h) : base(h) { }
    }
}
