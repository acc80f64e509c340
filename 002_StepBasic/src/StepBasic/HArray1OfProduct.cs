/*
 * Handle.Create returns this wrapper when OCasToDotNet_ClassId reports 1873.
 */
namespace StepBasic
{
    using System;

    [OpenCascade.ClassId(1873)]
    public class HArray1OfProduct : MMgt.TShared
    {
        internal HArray1OfProduct(IntPtr h) : base(h) { }
    }
}
