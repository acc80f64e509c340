/*
 * Handle.Create returns this wrapper when OCasToDotNet_ClassId reports 1936.
 */
namespace StepBasic
{
    using System;

    [OpenCascade.ClassId(1936)]
    public class EulerAngles : MMgt.TShared
    {
        internal EulerAngles(IntPtr h) : base(h) { }
    }
}
