/*
 * Handle.Create returns this wrapper when OCasToDotNet_ClassId reports 1914.
 */
namespace StepBasic
{
    using System;

    [OpenCascade.ClassId(1914)]
    public class DateAndTime : MMgt.TShared
    {
        internal DateAndTime(IntPtr h) : base(h) { }
    }
}
