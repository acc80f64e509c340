/*
 * Handle.Create returns this wrapper when OCasToDotNet_ClassId reports 1954.
 */
namespace StepBasic
{
    using System;

    [OpenCascade.ClassId(1954)]
    public class NameAssignment : MMgt.TShared
    {
        internal NameAssignment(IntPtr h) : base(h) { }
    }
}
