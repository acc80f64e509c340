/*
 * Handle.Create returns this wrapper when OCasToDotNet_ClassId reports 1952.
 */
namespace StepBasic
{
    using System;

    [OpenCascade.ClassId(1952)]
    public class MeasureWithUnit : MMgt.TShared
    {
        internal MeasureWithUnit(IntPtr h) : base(h) { }
    }
}
