/*
 * Native-pointer wrapper over StepData.SelectType; only this assembly can construct it.
 */
namespace StepVisual
{
    using System;

    [OpenCascade.ClassId(2710)]
    public class StyleContextSelect : StepData.SelectType
    {
        internal StyleContextSelect(IntPtr h) : base(h) { }
    }
}
