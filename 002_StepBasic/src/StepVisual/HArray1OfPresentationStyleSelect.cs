/*
 * Native-pointer wrapper based on MMgt.TShared; it adds no members.
 */
namespace StepVisual
{
    using System;

    [OpenCascade.ClassId(2635)]
    public class HArray1OfPresentationStyleSelect : MMgt.TShared
    {
        internal HArray1OfPresentationStyleSelect(IntPtr h) : base(h) { }
    }
}
