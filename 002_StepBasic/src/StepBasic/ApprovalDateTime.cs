/*
 * Handle.Create returns this wrapper when OCasToDotNet_ClassId reports 1889.
 */
namespace StepBasic
{
    using System;

    [OpenCascade.ClassId(1889)]
    public class ApprovalDateTime : MMgt.TShared
    {
        internal ApprovalDateTime(IntPtr h) : base(h) { }
    }
}
