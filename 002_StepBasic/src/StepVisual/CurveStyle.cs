/*
 * Native-pointer wrapper based on MMgt.TShared, with an internal constructor only.
 */
namespace StepVisual
{
    using System;

    [OpenCascade.ClassId(2665)]
    public class CurveStyle : MMgt.TShared
    {
        internal CurveStyle(IntPtr h) : base(h) { }
    }
}
