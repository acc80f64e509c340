/*
 * Wraps a native OneAxis pointer, created internally from an existing handle.
 */
namespace BRepPrim
{
    using System;

    [OpenCascade.ClassId(2742)]
    public class OneAxis : OpenCascade.Handle
    {
        internal OneAxis(IntPtr h) : base(h) { }
    }
}
