/*
 * Handle.Create returns this wrapper when OCasToDotNet_ClassId reports 1792.
 */
namespace StepAP214
{
    using System;

    [OpenCascade.ClassId(1792)]
    public class HArray1OfAutoDesignReferencingItem : MMgt.TShared
    {
        internal HArray1OfAutoDesignReferencingItem(IntPtr h) : base(h) { }
    }
}
