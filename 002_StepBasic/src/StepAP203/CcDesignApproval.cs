/*
 * Handle.Create builds this ApprovalAssignment subclass when the class id is 1758.
 */
namespace StepAP203
{
    using System;

    [OpenCascade.ClassId(1758)]
    public class CcDesignApproval : StepBasic.ApprovalAssignment
    {
        internal CcDesignApproval(IntPtr h) : base(h) { }
    }
}
