/*
 * Handle.Create builds this StepData.SelectType subclass when the class id is 2008.
 */
namespace StepBasic
{
    using System;

    [OpenCascade.ClassId(2008)]
    public class SourceItem : StepData.SelectType
    {
        internal SourceItem(IntPtr h) : base(h) { }
    }
}
