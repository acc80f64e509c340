/*
 * Native-pointer wrapper over MMgt.TShared, with an internal constructor only.
 */
namespace StepElement
{
    using System;

    [OpenCascade.ClassId(2149)]
    public class SurfaceSectionField : MMgt.TShared
    {
        internal SurfaceSectionField(IntPtr h) : base(h) { }
    }
}
