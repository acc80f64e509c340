/*
 * Handle.Create returns this wrapper when OCasToDotNet_ClassId reports 1945.
 */
namespace StepBasic
{
    using System;

    [OpenCascade.ClassId(1945)]
    public class IdentificationRole : MMgt.TShared
    {
        internal IdentificationRole(IntPtr h) : base(h) { }
    }
}
