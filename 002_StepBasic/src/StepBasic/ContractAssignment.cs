/*
 * Handle.Create returns this wrapper when OCasToDotNet_ClassId reports 1901.
 */
namespace StepBasic
{
    using System;

    [OpenCascade.ClassId(1901)]
    public class ContractAssignment : MMgt.TShared
    {
        internal ContractAssignment(IntPtr h) : base(h) { }
    }
}
