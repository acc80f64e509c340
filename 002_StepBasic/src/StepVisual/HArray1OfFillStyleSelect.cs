/*
 * Wraps an existing native pointer through MMgt.TShared, with nothing more.
 */
namespace StepVisual
{
    using System;

    [OpenCascade.ClassId(2629)]
    public class HArray1OfFillStyleSelect : MMgt.TShared
    {
        internal HArray1OfFillStyleSelect(IntPtr h) : base(h) { }
    }
}
