/*
 * Handle.Create returns this wrapper when OCasToDotNet_ClassId reports 1982.
 */
namespace StepBasic
{
    using System;

    [OpenCascade.ClassId(1982)]
    public class ProductDefinitionRelationship : MMgt.TShared
    {
        internal ProductDefinitionRelationship(IntPtr h) : base(h) { }
    }
}
