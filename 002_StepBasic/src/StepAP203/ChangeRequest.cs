/*
 * Handle.Create builds this ActionRequestAssignment subclass when the class id is 1767.
 */
namespace StepAP203
{
    using System;

    [OpenCascade.ClassId(1767)]
    public class ChangeRequest : StepBasic.ActionRequestAssignment
    {
        internal ChangeRequest(IntPtr h) : base(h) { }
    }
}
