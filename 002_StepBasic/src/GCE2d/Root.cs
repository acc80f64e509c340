/*
 * Wraps a native Root pointer, created internally from an existing handle.
 */
namespace GCE2d
{
    using System;

    [OpenCascade.ClassId(152)]
    public class Root : OpenCascade.Handle
    {
        internal Root(IntPtr h) : base(h) { }
    }
}
