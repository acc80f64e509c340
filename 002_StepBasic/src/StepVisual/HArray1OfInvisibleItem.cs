/*
 * Native-pointer wrapper over MMgt.TShared; only this assembly can construct it.
 */
namespace StepVisual
{
    using System;

    [OpenCascade.ClassId(2631)]
    public class HArray1OfInvisibleItem : MMgt.TShared
    {
        internal HArray1OfInvisibleItem(IntPtr h) : base(h) { }
    }
}
