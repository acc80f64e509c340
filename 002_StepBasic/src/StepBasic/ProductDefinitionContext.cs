/*
 * Handle.Create returns this wrapper when OCasToDotNet_ClassId reports 1977.
 */
namespace StepBasic
{
    using System;

    [OpenCascade.ClassId(1977)]
    public class ProductDefinitionContext : MMgt.TShared
    {
        internal ProductDefinitionContext(IntPtr h) : base(h) { }
    }
}
