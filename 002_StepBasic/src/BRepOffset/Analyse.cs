/*
 * Wraps a native Analyse pointer, created internally from an existing handle.
 */
namespace BRepOffset
{
    using System;

    [OpenCascade.ClassId(868)]
    public class Analyse : OpenCascade.Handle
    {
        internal Analyse(IntPtr h) : base(h) { }
    }
}
