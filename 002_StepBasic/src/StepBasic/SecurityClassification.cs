/*
 * Handle.Create returns this wrapper when OCasToDotNet_ClassId reports 1991.
 */
namespace StepBasic
{
    using System;

    [OpenCascade.ClassId(1991)]
    public class SecurityClassification : MMgt.TShared
    {
        internal SecurityClassification(IntPtr h) : base(h) { }
    }
}
