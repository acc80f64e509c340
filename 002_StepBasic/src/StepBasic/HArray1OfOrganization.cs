/*
 * Handle.Create returns this wrapper when OCasToDotNet_ClassId reports 1867.
 */
namespace StepBasic
{
    using System;

    [OpenCascade.ClassId(1867)]
    public class HArray1OfOrganization : MMgt.TShared
    {
        internal HArray1OfOrganization(IntPtr h) : base(h) { }
    }
}
