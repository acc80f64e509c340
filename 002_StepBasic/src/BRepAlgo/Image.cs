/*
 * Wraps a native Image pointer, created internally from an existing handle.
 */
namespace BRepAlgo
{
    using System;

    [OpenCascade.ClassId(914)]
    public class Image : OpenCascade.Handle
    {
        internal Image(IntPtr h) : base(h) { }
    }
}
