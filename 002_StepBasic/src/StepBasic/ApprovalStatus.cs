/*
 * Handle.Create returns this wrapper when OCasToDotNet_ClassId reports 1893.
 */
namespace StepBasic
{
    using System;

    [OpenCascade.ClassId(1893)]
    public class ApprovalStatus : MMgt.TShared
    {
        internal ApprovalStatus(IntPtr h) : base(h) { }
    }
}
