/*
 * Handle.Create returns this wrapper when OCasToDotNet_ClassId reports 1752.
 */
namespace StepAP203
{
    using System;

    [OpenCascade.ClassId(1752)]
    public class HArray1OfWorkItem : MMgt.TShared
    {
        internal HArray1OfWorkItem(IntPtr h) : base(h) { }
    }
}
