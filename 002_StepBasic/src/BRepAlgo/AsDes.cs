/*
 * Wraps a native AsDes pointer, created internally from an existing handle.
 */
namespace BRepAlgo
{
    using System;

    [OpenCascade.ClassId(905)]
    public class AsDes : MMgt.TShared
    {
        internal AsDes(IntPtr h) : base(h) { }
    }
}
