/*
 * Handle.Create returns this wrapper when OCasToDotNet_ClassId reports 987.
 */
namespace Interface
{
    using System;

    [OpenCascade.ClassId(987)]
    public class Check : MMgt.TShared
    {
        internal Check(IntPtr h) : base(h) { }
    }
}
