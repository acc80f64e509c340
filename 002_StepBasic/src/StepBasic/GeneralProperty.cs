/*
 * Handle.Create returns this wrapper when OCasToDotNet_ClassId reports 1940.
 */
namespace StepBasic
{
    using System;

    [OpenCascade.ClassId(1940)]
    public class GeneralProperty : MMgt.TShared
    {
        internal GeneralProperty(IntPtr h) : base(h) { }
    }
}
