/*
 * Wraps a native MakeShape pointer, created internally from an existing handle.
 */
namespace BRepLib
{
    using System;

    [OpenCascade.ClassId(859)]
    public class MakeShape : OpenCascade.Handle
    {
        internal MakeShape(IntPtr h) : base(h) { }
    }
}
