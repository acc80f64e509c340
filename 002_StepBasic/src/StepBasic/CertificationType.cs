/*
 * Handle.Create returns this wrapper when OCasToDotNet_ClassId reports 1898.
 */
namespace StepBasic
{
    using System;

    [OpenCascade.ClassId(1898)]
    public class CertificationType : MMgt.TShared
    {
        internal CertificationType(IntPtr h) : base(h) { }
    }
}
