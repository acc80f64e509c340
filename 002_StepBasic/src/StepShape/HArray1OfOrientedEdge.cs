/*
 * Native-pointer wrapper over MMgt.TShared, with an internal constructor only.
 */
namespace StepShape
{
    using System;

    [OpenCascade.ClassId(2446)]
    public class HArray1OfOrientedEdge : MMgt.TShared
    {
        internal HArray1OfOrientedEdge(IntPtr h) : base(h) { }
    }
}
