/*
 * Handle.Create returns this wrapper when OCasToDotNet_ClassId reports 2824.
 */
namespace Message
{
    using System;

    [OpenCascade.ClassId(2824)]
    public class ProgressIndicator : MMgt.TShared
    {
        internal ProgressIndicator(IntPtr h) : base(h) { }
    }
}
