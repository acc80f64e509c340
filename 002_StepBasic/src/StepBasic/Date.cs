/*
 * Handle.Create returns this wrapper when OCasToDotNet_ClassId reports 1913.
 */
namespace StepBasic
{
    using System;

    [OpenCascade.ClassId(1913)]
    public class Date : MMgt.TShared
    {
        internal Date(IntPtr h) : base(h) { }
    }
}
