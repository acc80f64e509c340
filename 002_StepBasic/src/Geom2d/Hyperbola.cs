/*
 * Handle.Create builds this Geom2d.Curve subclass for class id 61.
 */
namespace Geom2d
{
    using System;

    [OpenCascade.ClassId(61)]
    public class Hyperbola : Geom2d.Curve
    {
        internal Hyperbola(IntPtr h) : base(h) { }
    }
}
