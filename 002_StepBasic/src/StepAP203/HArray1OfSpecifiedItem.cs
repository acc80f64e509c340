/*
 * Handle.Create returns this wrapper when OCasToDotNet_ClassId reports 1750.
 */
namespace StepAP203
{
    using System;

    [OpenCascade.ClassId(1750)]
    public class HArray1OfSpecifiedItem : MMgt.TShared
    {
        internal HArray1OfSpecifiedItem(IntPtr h) : base(h) { }
    }
}
