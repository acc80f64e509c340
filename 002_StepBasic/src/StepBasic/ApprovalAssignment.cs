/*
 * Base of CcDesignApproval; class id 1888 resolves to this wrapper.
 */
namespace StepBasic
{
    using System;

    [OpenCascade.ClassId(1888)]
    public class ApprovalAssignment : MMgt.TShared
    {
        internal ApprovalAssignment(IntPtr h) : base(h) { }
    }
}
