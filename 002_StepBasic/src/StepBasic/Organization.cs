/*
 * Handle.Create returns this wrapper when OCasToDotNet_ClassId reports 1958.
 */
namespace StepBasic
{
    using System;

    [OpenCascade.ClassId(1958)]
    public class Organization : MMgt.TShared
    {
        internal Organization(IntPtr h) : base(h) { }
    }
}
