/*
 * Handle.Create returns this wrapper when OCasToDotNet_ClassId reports 1878.
 */
namespace StepBasic
{
    using System;

    [OpenCascade.ClassId(1878)]
    public class Action : MMgt.TShared
    {
        internal Action(IntPtr h) : base(h) { }
    }
}
