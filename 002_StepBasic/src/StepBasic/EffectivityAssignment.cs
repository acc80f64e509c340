/*
 * Handle.Create returns this wrapper when OCasToDotNet_ClassId reports 1935.
 */
namespace StepBasic
{
    using System;

    [OpenCascade.ClassId(1935)]
    public class EffectivityAssignment : MMgt.TShared
    {
        internal EffectivityAssignment(IntPtr h) : base(h) { }
    }
}
