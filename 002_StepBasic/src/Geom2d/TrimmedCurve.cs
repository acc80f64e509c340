/*
 * Handle.Create builds this Geom2d.Curve subclass for class id 67.
 */
namespace Geom2d
{
    using System;

    [OpenCascade.ClassId(67)]
    public class TrimmedCurve : Geom2d.Curve
    {
        internal TrimmedCurve(IntPtr h) : base(h) { }
    }
}
