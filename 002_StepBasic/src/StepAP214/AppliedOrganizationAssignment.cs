/*
 * Handle.Create returns this wrapper when OCasToDotNet_ClassId reports 1819.
 */
namespace StepAP214
{
    using System;

    [OpenCascade.ClassId(1819)]
    public class AppliedOrganizationAssignment : MMgt.TShared
    {
        internal AppliedOrganizationAssignment(IntPtr h) : base(h) { }
    }
}
