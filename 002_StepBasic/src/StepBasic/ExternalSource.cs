/*
 * Handle.Create returns this wrapper when OCasToDotNet_ClassId reports 1939.
 */
namespace StepBasic
{
    using System;

    [OpenCascade.ClassId(1939)]
    public class ExternalSource : MMgt.TShared
    {
        internal ExternalSource(IntPtr h) : base(h) { }
    }
}
