/*
 * Handle.Create builds this StepBasic.DateAndTimeAssignment subclass when the class id is 1761.
 */
namespace StepAP203
{
    using System;

    [OpenCascade.ClassId(1761)]
    public class CcDesignDateAndTimeAssignment : StepBasic.DateAndTimeAssignment
    {
        internal CcDesignDateAndTimeAssignment(IntPtr h) : base(h) { }
    }
}
