/*
 * Handle.Create returns this wrapper when OCasToDotNet_ClassId reports 1880.
 */
namespace StepBasic
{
    using System;

    [OpenCascade.ClassId(1880)]
    public class ActionMethod : MMgt.TShared
    {
        internal ActionMethod(IntPtr h) : base(h) { }
    }
}
