/*
 * Handle.Create returns this wrapper when OCasToDotNet_ClassId reports 1790.
 */
namespace StepAP214
{
    using System;

    [OpenCascade.ClassId(1790)]
    public class HArray1OfAutoDesignPresentedItemSelect : MMgt.TShared
    {
        internal HArray1OfAutoDesignPresentedItemSelect(IntPtr h) : base(h) { }
    }
}
