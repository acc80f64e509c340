/*
 * Base handle type for builder classes, created internally from a pointer.
 */
namespace BRepBuilderAPI
{
    using System;

    [OpenCascade.ClassId(796)]
    public class MakeShape : OpenCascade.Handle
    {
        internal MakeShape(IntPtr h) : base(h) { }
    }
}
