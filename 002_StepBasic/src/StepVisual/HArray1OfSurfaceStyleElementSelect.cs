/*
 * Wraps an existing native pointer through MMgt.TShared; only this assembly can construct it.
 */
namespace StepVisual
{
    using System;

    [OpenCascade.ClassId(2639)]
    public class HArray1OfSurfaceStyleElementSelect : MMgt.TShared
    {
        internal HArray1OfSurfaceStyleElementSelect(IntPtr h) : base(h) { }
    }
}
