/*
 * Handle.Create returns this wrapper when OCasToDotNet_ClassId reports 1892.
 */
namespace StepBasic
{
    using System;

    [OpenCascade.ClassId(1892)]
    public class ApprovalRole : MMgt.TShared
    {
        internal ApprovalRole(IntPtr h) : base(h) { }
    }
}
