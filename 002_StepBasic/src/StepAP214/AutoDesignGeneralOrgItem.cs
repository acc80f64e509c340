/*
 * Handle.Create builds this StepData.SelectType subclass when the class id is 1832.
 */
namespace StepAP214
{
    using System;

    [OpenCascade.ClassId(1832)]
    public class AutoDesignGeneralOrgItem : StepData.SelectType
    {
        internal AutoDesignGeneralOrgItem(IntPtr h) : base(h) { }
    }
}
