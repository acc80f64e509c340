/*
 * Handle.Create builds this StepData.SelectType subclass when the class id is 1834.
 */
namespace StepAP214
{
    using System;

    [OpenCascade.ClassId(1834)]
    public class AutoDesignGroupedItem : StepData.SelectType
    {
        internal AutoDesignGroupedItem(IntPtr h) : base(h) { }
    }
}
