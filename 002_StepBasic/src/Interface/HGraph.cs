/*
 * Handle.Create returns this wrapper when OCasToDotNet_ClassId reports 1004.
 */
namespace Interface
{
    using System;

    [OpenCascade.ClassId(1004)]
    public class HGraph : MMgt.TShared
    {
        internal HGraph(IntPtr h) : base(h) { }
    }
}
