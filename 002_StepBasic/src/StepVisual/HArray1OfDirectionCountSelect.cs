/*
 * Native-pointer wrapper based on MMgt.TShared; code outside this assembly cannot construct it.
 */
namespace StepVisual
{
    using System;

    [OpenCascade.ClassId(2641)]
    public class HArray1OfDirectionCountSelect : MMgt.TShared
    {
        internal HArray1OfDirectionCountSelect(IntPtr h) : base(h) { }
    }
}
