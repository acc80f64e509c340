/*
 * Handle.Create builds this StepData.SelectType subclass when the class id is 1829.
 */
namespace StepAP214
{
    using System;

    [OpenCascade.ClassId(1829)]
    public class AutoDesignDateAndTimeItem : StepData.SelectType
    {
        internal AutoDesignDateAndTimeItem(IntPtr h) : base(h) { }
    }
}
