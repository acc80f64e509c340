/*
 * Handle.Create returns this wrapper when OCasToDotNet_ClassId reports 1973.
 */
namespace StepBasic
{
    using System;

    [OpenCascade.ClassId(1973)]
    public class ProductCategoryRelationship : MMgt.TShared
    {
        internal ProductCategoryRelationship(IntPtr h) : base(h) { }
    }
}
