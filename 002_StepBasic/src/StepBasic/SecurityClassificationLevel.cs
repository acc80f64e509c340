/*
 * Handle.Create returns this wrapper when OCasToDotNet_ClassId reports 1993.
 */
namespace StepBasic
{
    using System;

    [OpenCascade.ClassId(1993)]
    public class SecurityClassificationLevel : MMgt.TShared
    {
        internal SecurityClassificationLevel(IntPtr h) : base(h) { }
    }
}
