/*
 * Handle.Create returns this wrapper when OCasToDotNet_ClassId reports 1744.
 */
namespace StepAP203
{
    using System;

    [OpenCascade.ClassId(1744)]
    public class HArray1OfContractedItem : MMgt.TShared
    {
        internal HArray1OfContractedItem(IntPtr h) : base(h) { }
    }
}
