/*
 * Handle.Create returns this wrapper when OCasToDotNet_ClassId reports 1332.
 */
namespace IGESBasic
{
    using System;

    [OpenCascade.ClassId(1332)]
    public class HArray1OfHArray1OfInteger : MMgt.TShared
    {
        internal HArray1OfHArray1OfInteger(IntPtr h) : base(h) { }
    }
}
