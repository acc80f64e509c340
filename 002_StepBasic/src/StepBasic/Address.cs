/*
 * Handle.Create returns this wrapper when OCasToDotNet_ClassId reports 1883.
 */
namespace StepBasic
{
    using System;

    [OpenCascade.ClassId(1883)]
    public class Address : MMgt.TShared
    {
        internal Address(IntPtr h) : base(h) { }
    }
}
