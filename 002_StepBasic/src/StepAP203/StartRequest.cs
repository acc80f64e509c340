/*
 * Handle.Create builds this ActionRequestAssignment subclass when the class id is 1774.
 */
namespace StepAP203
{
    using System;

    [OpenCascade.ClassId(1774)]
    public class StartRequest : StepBasic.ActionRequestAssignment
    {
        internal StartRequest(IntPtr h) : base(h) { }
    }
}
