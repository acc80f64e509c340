/*
 * Handle.Create returns this wrapper when OCasToDotNet_ClassId reports 2819.
 */
namespace Message
{
    using System;

    [OpenCascade.ClassId(2819)]
    public class Messenger : MMgt.TShared
    {
        internal Messenger(IntPtr h) : base(h) { }
    }
}
