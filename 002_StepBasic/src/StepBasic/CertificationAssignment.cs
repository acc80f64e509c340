/*
 * Handle.Create returns this wrapper when OCasToDotNet_ClassId reports 1897.
 */
namespace StepBasic
{
    using System;

    [OpenCascade.ClassId(1897)]
    public class CertificationAssignment : MMgt.TShared
    {
        internal CertificationAssignment(IntPtr h) : base(h) { }
    }
}
