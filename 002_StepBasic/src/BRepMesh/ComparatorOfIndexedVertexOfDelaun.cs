/*
 * Wraps a native comparator pointer, created internally from an existing handle.
 */
namespace BRepMesh
{
    using System;

    [OpenCascade.ClassId(954)]
    public class ComparatorOfIndexedVertexOfDelaun : OpenCascade.Handle
    {
        internal ComparatorOfIndexedVertexOfDelaun(IntPtr h) : base(h) { }
    }
}
