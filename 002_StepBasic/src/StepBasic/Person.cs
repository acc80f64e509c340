/*
 * Handle.Create returns this wrapper when OCasToDotNet_ClassId reports 1962.
 */
namespace StepBasic
{
    using System;

    [OpenCascade.ClassId(1962)]
    public class Person : MMgt.TShared
    {
        internal Person(IntPtr h) : base(h) { }
    }
}
