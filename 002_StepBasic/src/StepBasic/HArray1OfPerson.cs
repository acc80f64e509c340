/*
 * Handle.Create returns this wrapper when OCasToDotNet_ClassId reports 1869.
 */
namespace StepBasic
{
    using System;

    [OpenCascade.ClassId(1869)]
    public class HArray1OfPerson : MMgt.TShared
    {
        internal HArray1OfPerson(IntPtr h) : base(h) { }
    }
}
