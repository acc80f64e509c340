/*
 * Handle.Create returns this wrapper when OCasToDotNet_ClassId reports 1333.
 */
namespace IGESBasic
{
    using System;

    [OpenCascade.ClassId(1333)]
    public class HArray1OfHArray1OfReal : MMgt.TShared
    {
        internal HArray1OfHArray1OfReal(IntPtr h) : base(h) { }
    }
}
