/*
 * Handle.Create returns this wrapper when OCasToDotNet_ClassId reports 463.
 */
namespace ShapeUpgrade
{
    using System;

    [OpenCascade.ClassId(463)]
    public class SplitCurve3d : MMgt.TShared
    {
        internal SplitCurve3d(IntPtr h) : base(h) { }
    }
}
