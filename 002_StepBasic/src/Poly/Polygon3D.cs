/*
 * Handle.Create returns this wrapper when OCasToDotNet_ClassId reports 924.
 */
namespace Poly
{
    using System;

    [OpenCascade.ClassId(924)]
    public class Polygon3D : MMgt.TShared
    {
        internal Polygon3D(IntPtr h) : base(h) { }
    }
}
