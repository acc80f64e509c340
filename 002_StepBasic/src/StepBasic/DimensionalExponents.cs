/*
 * Handle.Create returns this wrapper when OCasToDotNet_ClassId reports 1924.
 */
namespace StepBasic
{
    using System;

    [OpenCascade.ClassId(1924)]
    public class DimensionalExponents : MMgt.TShared
    {
        internal DimensionalExponents(IntPtr h) : base(h) { }
    }
}
