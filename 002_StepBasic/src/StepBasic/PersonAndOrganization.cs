/*
 * Handle.Create returns this wrapper when OCasToDotNet_ClassId reports 1964.
 */
namespace StepBasic
{
    using System;

    [OpenCascade.ClassId(1964)]
    public class PersonAndOrganization : MMgt.TShared
    {
        internal PersonAndOrganization(IntPtr h) : base(h) { }
    }
}
