/*
 * Handle.Create returns this wrapper when OCasToDotNet_ClassId reports 1005.
 */
namespace Interface
{
    using System;

    [OpenCascade.ClassId(1005)]
    public class InterfaceModel : MMgt.TShared
    {
        internal InterfaceModel(IntPtr h) : base(h) { }
    }
}
