/*
 * Handle.Create returns this wrapper when OCasToDotNet_ClassId reports 1918.
 */
namespace StepBasic
{
    using System;

    [OpenCascade.ClassId(1918)]
    public class DateTimeRole : MMgt.TShared
    {
        internal DateTimeRole(IntPtr h) : base(h) { }
    }
}
