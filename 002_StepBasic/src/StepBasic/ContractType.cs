/*
 * Handle.Create returns this wrapper when OCasToDotNet_ClassId reports 1902.
 */
namespace StepBasic
{
    using System;

    [OpenCascade.ClassId(1902)]
    public class ContractType : MMgt.TShared
    {
        internal ContractType(IntPtr h) : base(h) { }
    }
}
