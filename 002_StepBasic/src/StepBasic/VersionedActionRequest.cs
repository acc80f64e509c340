/*
 * Handle.Create returns this wrapper when OCasToDotNet_ClassId reports 2014.
 */
namespace StepBasic
{
    using System;

    [OpenCascade.ClassId(2014)]
    public class VersionedActionRequest : MMgt.TShared
    {
        internal VersionedActionRequest(IntPtr h) : base(h) { }
    }
}
