/*
 * Handle.Create returns this wrapper when OCasToDotNet_ClassId reports 1287.
 */
namespace IGESAppli
{
    using System;

    [OpenCascade.ClassId(1287)]
    public class HArray1OfFiniteElement : MMgt.TShared
    {
        internal HArray1OfFiniteElement(IntPtr h) : base(h) { }
    }
}
