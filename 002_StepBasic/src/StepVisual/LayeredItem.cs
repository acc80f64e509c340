/*
 * Native-pointer wrapper deriving from StepData.SelectType; code outside this assembly cannot
 * construct it.
 */
namespace StepVisual
{
    using System;

    [OpenCascade.ClassId(2683)]
    public class LayeredItem : StepData.SelectType
    {
        internal LayeredItem(IntPtr h) : base(h) { }
    }
}
