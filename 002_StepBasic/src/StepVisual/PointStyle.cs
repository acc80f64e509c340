/*
 * Wraps an existing native pointer through MMgt.TShared; it has no other members.
 */
namespace StepVisual
{
    using System;

    [OpenCascade.ClassId(2691)]
    public class PointStyle : MMgt.TShared
    {
        internal PointStyle(IntPtr h) : base(h) { }
    }
}
