/*
 * Handle.Create returns this wrapper when OCasToDotNet_ClassId reports 990.
 */
namespace Interface
{
    using System;

    [OpenCascade.ClassId(990)]
    public class CopyControl : MMgt.TShared
    {
        internal CopyControl(IntPtr h) : base(h) { }
    }
}
