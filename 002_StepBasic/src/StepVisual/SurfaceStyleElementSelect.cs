/*
 * Native-pointer wrapper deriving from StepData.SelectType, with an internal constructor only.
 */
namespace StepVisual
{
    using System;

    [OpenCascade.ClassId(2715)]
    public class SurfaceStyleElementSelect : StepData.SelectType
    {
        internal SurfaceStyleElementSelect(IntPtr h) : base(h) { }
    }
}
