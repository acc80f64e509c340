/*
 * Handle.Create builds this StepData.SelectType subclass when the class id is 1823.
 */
namespace StepAP214
{
    using System;

    [OpenCascade.ClassId(1823)]
    public class ApprovalItem : StepData.SelectType
    {
        internal ApprovalItem(IntPtr h) : base(h) { }
    }
}
