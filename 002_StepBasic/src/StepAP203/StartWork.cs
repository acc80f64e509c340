/*
 * Handle.Create builds this StepBasic.ActionAssignment subclass when the class id is 1776.
 */
namespace StepAP203
{
    using System;

    [OpenCascade.ClassId(1776)]
    public class StartWork : StepBasic.ActionAssignment
    {
        internal StartWork(IntPtr h) : base(h) { }
    }
}
