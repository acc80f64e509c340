/*
 * Handle.Create returns this wrapper when OCasToDotNet_ClassId reports 1972.
 */
namespace StepBasic
{
    using System;

    [OpenCascade.ClassId(1972)]
    public class ProductCategory : MMgt.TShared
    {
        internal ProductCategory(IntPtr h) : base(h) { }
    }
}
